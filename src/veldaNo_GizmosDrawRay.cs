/*
 * Draws a Gizmos ray from a start point along a direction vector. The start point is given as a
 * Vector3 or as a GameObject's position.
 */
using UnityEngine;
using System;

/// <summary>
/// Draws a Ray, or a line starting at From to From + Direction.
/// </summary>
[FriendlyNameAttribute("Draw Ray (Gizmos)", "Draws a Ray, or a line starting at From to From + Direction.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodeToolTip("Draws a Ray, or a line starting at From to From + Direction.")]
[NodePath("Actions/Gizmos")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeHelp("")]
public class veldaNo_GizmosDrawRay : uScriptLogic
{
	public bool Out { get { return true; } }

    /// <summary>
    /// Only From is converted. Direction is already a Vector3 and is used as it is, so its length
    /// sets how far the line reaches. For example, a direction of (0, 0, 5) starting from (1, 0, 0)
    /// ends at (1, 0, 5).
    /// </summary>
    public void In([FriendlyNameAttribute("From", "The starting position of the line. Must be a GameObject or Vector3.")] object objectFrom, 
	               [FriendlyNameAttribute("Direction", "The direction of the line. Must be a GameObject or Vector3.")] Vector3 direction)
    {
        # region Get From Position
		Vector3 from;
		if (objectFrom is GameObject)
		{
			GameObject objFrom = (GameObject)objectFrom;
	        from = objFrom.transform.position;
		}
		else if (objectFrom is Vector3)
		{
			from = (Vector3)objectFrom;
		}
		else
		{
			uScriptDebug.Log("[Draw Ray (Gizmos)] The Draw Ray (Gizmos) node can only take a GameObject or Vector3 for the 'From' input socket.", uScriptDebug.Type.Error);
			from = Vector3.zero;
		}
		# endregion
		
		Gizmos.DrawRay(from, direction);


        
    }
}
