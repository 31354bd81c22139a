/*
 * Converts a screen position into a world point at a given distance from a camera, as a uScript
 * node. In accepts the camera as a Camera or a GameObject holding one, and the position as a
 * Vector2, Vector3 or GameObject, then writes the result to worldPoint.
 */
using UnityEngine;
using System;

/// <summary>
/// Transforms a position from screen space into world space, at a distance from the camera.
/// </summary>
[NodePath("Actions/Camera")]
[FriendlyNameAttribute("Camera Screen To World Point", "Transforms a position from screen space into world space, at a distance from the camera.")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeToolTip("Transforms a position from screen space into world space.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
public class veldaNo_CameraScreenToWorldPoint : uScriptLogic
{
	/// <summary>
	/// Out is always true, so the graph continues after In even when In logged an error.
	/// </summary>
	public bool Out { get { return true; } }

	public void In([FriendlyNameAttribute("Camera", "The Camera to use. Must be a Camera or a GameObject holding one.")] object objectCamera,
				   [FriendlyNameAttribute("Position", "The screen position. Must be a Vector2, Vector3 or GameObject.")] object objectPosition,
				   [FriendlyNameAttribute("Distance", "The distance from the camera, in world units.")] float distance,
				   [FriendlyNameAttribute("World Point", "The position in world space.")] out Vector3 worldPoint)
	{
		# region Get Camera
		Camera camera = null;
		if (objectCamera is Camera)
		{
			camera = (Camera)objectCamera;
		}
		else if (objectCamera is GameObject)
		{
			camera = ((GameObject)objectCamera).GetComponent<Camera>();
		}
		// Without a camera, the node logs an error and outputs Vector3.zero without converting
		// anything.
		if (null == camera)
		{
			uScriptDebug.Log("[Camera Screen To World Point] The Camera Screen To World Point node can only take a Camera or a GameObject with a Camera for the 'Camera' input socket.", uScriptDebug.Type.Error);
			worldPoint = Vector3.zero;
			return;
		}
		# endregion
		# region Get Position
		Vector3 position;
		if (objectPosition is Vector2)
		{
			position = (Vector2)objectPosition;
		}
		else if (objectPosition is Vector3)
		{
			position = (Vector3)objectPosition;
		}
		else if (objectPosition is GameObject)
		{
			position = ((GameObject)objectPosition).transform.position;
		}
		else
		{
			uScriptDebug.Log("[Camera Screen To World Point] The Camera Screen To World Point node can only take a Vector2, Vector3 or GameObject for the 'Position' input socket.", uScriptDebug.Type.Error);
			// An unsupported position is logged, but the node carries on from the screen's
			// bottom-left corner.
			position = Vector3.zero;
		}
		# endregion
		// Depth comes from z. For example, on a 1024 × 768 screen, (512, 384) at distance 10 gives
		// a point 10 units straight ahead of the camera.
		position.z = distance;
		worldPoint = camera.ScreenToWorldPoint(position);
	}
}
