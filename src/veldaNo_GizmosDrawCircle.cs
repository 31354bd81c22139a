/*
 * Draws a wireframe circle from Gizmos lines in the XZ plane, at the center's height. The center
 * comes from a GameObject's position or a Vector3. The radius comes from a float, or from the
 * largest half-extent of a GameObject's Collider or Renderer bounds. Wrong socket types are logged
 * as errors and replaced by the origin or a radius of 1, so a circle is still drawn.
 */
using UnityEngine;
using System;

/// <summary>
/// Draws a wireframe circle with center position and radius.
/// </summary>
[NodePath("Actions/Gizmos")]
[FriendlyNameAttribute("Draw Circle (Gizmos)", "Draws a wireframe circle with center position and radius.")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeToolTip("Draws a wireframe circle with center position and radius.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]

public class veldaNo_GizmosDrawCircle : uScriptLogic
{
	public bool Out { get { return true; } }

    public void In([FriendlyNameAttribute("Position", "The center position of the circle. Must be a GameObject or Vector3.")] object objectPosition,
				   [FriendlyNameAttribute("Radius", "The radius of the circle. Must be a GameObject or float. If the GameObject's Collider or Renderer is null this node will create a new bounds that encapsulate its children's Colliders or Renderers.")] object objectRadius,
				   [SocketState(false, false), DefaultValue(true), FriendlyNameAttribute("Use Collider", "True if you want to use the GameObject's max Collider extents to draw the circle, and False if you want to use the GameObject's max Renderer extents to draw the circle.")] bool useCollider, 
				   [SocketState(false, false), DefaultValue(32f)]
				   [FriendlyNameAttribute("Sides", "The number of sides to draw the circle with. Must be 3 or more.")] int sides)
    {
		# region If sides is less than 3 just set it to 3.
		// Fewer than three points cannot enclose an area, so any smaller count, including zero or
		// a negative number, is raised to 3. This also keeps the step below finite.
		if (sides < 3) 
		{
			sides = 3;
		}
		# endregion

        // This is the angle step in degrees between neighbouring points. With 4 sides it is 90,
        // which draws a square.
        float worldAngle = 360f / sides;
        float localAngle = 0f;

        # region Get Position
		Vector3 position;
		if (objectPosition is GameObject)
		{
			GameObject objPos = (GameObject)objectPosition;
	        position = objPos.transform.position;
		}
		else if (objectPosition is Vector3)
		{
			position = (Vector3)objectPosition;
		}
		else
		{
			uScriptDebug.Log("[Draw Circle (Gizmos)] The Draw Circle (Gizmos) node can only take a GameObject or Vector3 for the 'Position' input socket.", uScriptDebug.Type.Error);
			position = Vector3.zero;
		}
		# endregion
		
		# region Get Size/Radius
		float radius;
		if (objectRadius is GameObject)
		{
			GameObject objRadius = (GameObject)objectRadius;
	        
			Bounds objBounds;
			# region If 'Use Collider' assign the Collider bounds, otherwise assign the Renderer bounds.
			if (useCollider) 
			{
				// Without a Collider on the object, a zero-size box at its transform position
				// grows to cover every child Collider, so that position always lies inside the
				// result.
				if (null != objRadius.GetComponent<Collider>()) objBounds = objRadius.GetComponent<Collider>().bounds;
				else
				{
					objBounds = new Bounds(objRadius.transform.position, Vector3.zero);
					var childObjColliders = objRadius.GetComponentsInChildren<Collider>();
					foreach (Collider childObjCollider in childObjColliders) objBounds.Encapsulate(childObjCollider.GetComponent<Collider>().bounds);
				}
			}
			else
			{
				if (null != objRadius.GetComponent<Renderer>()) objBounds = objRadius.GetComponent<Renderer>().bounds;
				else
				{
	                objBounds = new Bounds(objRadius.transform.position, Vector3.zero);
					var childObjRenderers = objRadius.GetComponentsInChildren<Renderer>();
					// With no Renderer on the root, each child Renderer adds its bounds to the
					// growing box.
					foreach (Renderer childObjRenderer in childObjRenderers) objBounds.Encapsulate(childObjRenderer.bounds);
				}
			}
	        // The radius is the largest of the three half-extents. Extents of (1, 0.5, 2) give a
	        // radius of 2.
	        radius = objBounds.extents.x;
			radius = Mathf.Max(radius, objBounds.extents.y);
			radius = Mathf.Max(radius, objBounds.extents.z);
			# endregion
			
			// This reference test is true only when the same GameObject feeds both sockets. The
			// circle is then centered on its bounds rather than on its transform position.
			if (objectPosition == objectRadius) position = objBounds.center;
		}
		else if (objectRadius is float)
		{
			// Only a boxed float matches here. An int or a double on this socket falls to the
			// error branch and gets a radius of 1.
			radius = (float)objectRadius;
		}
		else
		{
			uScriptDebug.Log("[Draw Circle (Gizmos)] The Draw Circle (Gizmos) node can only take a GameObject or float for the 'Radius' input socket.", uScriptDebug.Type.Error);
			radius = 1;
		}
		# endregion


		# region Initialize First Position
		Vector3 firstPos = Vector3.zero;
        # endregion

		// The loop runs sides + 1 times so that the last point, a full turn past the first, closes
		// the outline. For example, 4 sides give 5 points and 4 lines.
		for (int i = 0; i <= sides; i++) 
		{
			# region Set New Position
			// The 90 degree offset puts the first point at (x, y, z - radius), since cos 90 = 0
			// and sin 90 = 1. Every point keeps the center's y.
			Vector3 newPos = new Vector3(position.x + (radius * Mathf.Cos((localAngle + 90f) * (Mathf.PI / 180f))),
                                         position.y,
                                         position.z - (radius * Mathf.Sin((localAngle + 90f) * (Mathf.PI / 180f))));
            # endregion
			
			# region Draw Circle Line
			if (i > 0) 
			{
                Gizmos.DrawLine(firstPos, newPos);
			}
            # endregion
			
			# region Assign firstPos
			firstPos = newPos;
            # endregion
			
			localAngle += worldAngle;
		}
    }
}
