/*
 * Draws a Gizmos cube, either wire or solid, from a center and a size. Each can be given directly
 * as a Vector3 or taken from a GameObject. A GameObject center uses its transform position. A
 * GameObject size uses the full size of its Collider or Renderer bounds, or of its children's
 * merged bounds. Wrong socket types are logged and replaced by the origin or a unit cube.
 */
using UnityEngine;
using System;

/// <summary>
/// Draws a wireframe or solid cube with center position and size.
/// </summary>
[NodePath("Actions/Gizmos")]
[FriendlyNameAttribute("Draw Cube (Gizmos)", "Draws a wireframe or solid cube with center position and size.")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeToolTip("Draws a wireframe or solid cube with center position and size.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
public class veldaNo_GizmosDrawCube : uScriptLogic
{
	public bool Out { get { return true; } }

    public void In([FriendlyNameAttribute("Position", "The center position of the cube. Must be a GameObject or Vector3.")] object position,
				   [FriendlyNameAttribute("Size", "The size of the cube. Must be a GameObject or Vector3. If the Size GameObject's Collider or Renderer is null this node will create a new bounds that encapsulate its children's Colliders or Renderers.")] object size,
				   [SocketState(false, false), DefaultValue(true), FriendlyNameAttribute("Use Collider", "True if you want to use the GameObject's Collider size to draw the cube, and False if you want to use the GameObject's Renderer size to draw the cube.")] bool useCollider, 
				   [SocketState(false, false), DefaultValue(true), FriendlyNameAttribute("Wireframe", "If true draw a Wire Cube, if false draw a Solid Cube.")] bool wireframe)
    {
		Vector3 pos;
		# region Get Position
		if (position is GameObject)
		{
			GameObject objPos = (GameObject)position;
	        pos = objPos.transform.position;
		}
		else if (position is Vector3)
		{
			pos = (Vector3)position;
		}
		else
		{
			uScriptDebug.Log("[Draw Cube (Gizmos)] The Draw Cube (Gizmos) node can only take a GameObject or Vector3 for the 'Position' input socket.", uScriptDebug.Type.Error);
			pos = Vector3.zero;
		}
		# endregion
		
		Vector3 objSize;
		# region Get Size
		if (size is GameObject)
		{
			GameObject objectSize = (GameObject)size;
			
			Bounds objBounds;
			
			# region If 'Use Collider' assign the Collider bounds, otherwise assign the Renderer bounds.
			if (useCollider) 
			{
				// Without a Collider, the box starts as a zero-size point at the object's position
				// and grows over each child Collider. An object with no Colliders anywhere
				// therefore gives a cube of size zero.
				if (null != objectSize.GetComponent<Collider>()) objBounds = objectSize.GetComponent<Collider>().bounds;
				else
				{
					objBounds = new Bounds(objectSize.transform.position, Vector3.zero);
					var childObjColliders = objectSize.GetComponentsInChildren<Collider>();
					foreach (Collider childObjCollider in childObjColliders) objBounds.Encapsulate(childObjCollider.GetComponent<Collider>().bounds);
				}
			}
			else
			{
				if (null != objectSize.GetComponent<Renderer>()) objBounds = objectSize.GetComponent<Renderer>().bounds;
				else
				{
	                objBounds = new Bounds(objectSize.transform.position, Vector3.zero);
					// The Renderer fallback grows the box to cover each child Renderer.
					var childObjRenderers = objectSize.GetComponentsInChildren<Renderer>();
					foreach (Renderer childObjRenderer in childObjRenderers) objBounds.Encapsulate(childObjRenderer.bounds);
				}
			}
			# endregion
	        
			// When one GameObject drives both sockets, the cube is centered on its bounds center,
			// which can differ from its pivot.
			if (position == size) pos = objBounds.center;
	        // Bounds.size is the full width on each axis, twice the extents, which is the size
	        // DrawWireCube and DrawCube expect.
	        objSize = objBounds.size;
		}
		else if (size is Vector3)
		{
			objSize = (Vector3)size;
		}
		else
		{
			uScriptDebug.Log("[Draw Cube (Gizmos)] The Draw Cube (Gizmos) node can only take a GameObject or Vector3 for the 'Size' input socket.", uScriptDebug.Type.Error);
			objSize = Vector3.one;
		}
		# endregion
		
		// Wireframe defaults to true, so the solid cube is drawn only when that option is turned
		// off.
		if (wireframe) Gizmos.DrawWireCube(pos, objSize);
		else Gizmos.DrawCube(pos, objSize);
    }
}
