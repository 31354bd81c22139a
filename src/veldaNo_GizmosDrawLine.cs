/*
 * Draws a Gizmos line between two points. Each point is given as a Vector3 or as a GameObject
 * whose transform position is used.
 */
using UnityEngine;
using System;

/// <summary>
/// Draws a line starting at From towards To.
/// </summary>
[FriendlyNameAttribute("Draw Line (Gizmos)", "Draws a line starting at From towards To.")]
[NodePath("Actions/Gizmos")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodeToolTip("Draws a line starting at From towards To.")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeHelp("")]
public class veldaNo_GizmosDrawLine : uScriptLogic
{
	public bool Out { get { return true; } }

    public void In([FriendlyNameAttribute("From", "The starting position of the line. Must be a GameObject or Vector3.")] object objectFrom, 
	               [FriendlyNameAttribute("To", "The ending position of the line. Must be a GameObject or Vector3.")] object objectTo)
    {
        # region Get From Position
		Vector3 from;
		// From and To are converted independently. A bad socket logs its own error and becomes the
		// origin, while the other end keeps its value, so the line then runs to or from the world
		// origin.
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
			uScriptDebug.Log("[Draw Line (Gizmos)] The Draw Line (Gizmos) node can only take a GameObject or Vector3 for the 'From' input socket.", uScriptDebug.Type.Error);
			from = Vector3.zero;
		}
		# endregion
		
		# region Get To Position
		Vector3 to;
		if (objectTo is GameObject)
		{
			GameObject objTo = (GameObject)objectTo;
	        to = objTo.transform.position;
		}
		else if (objectTo is Vector3)
		{
			to = (Vector3)objectTo;
		}
		else
		{
			uScriptDebug.Log("[Draw Line (Gizmos)] The Draw Line (Gizmos) node can only take a GameObject or Vector3 for the 'To' input socket.", uScriptDebug.Type.Error);
			to = Vector3.zero;
		}
		# endregion
		
        // If both ends resolve to the same point, such as two invalid inputs that both become the
        // origin, the line has zero length.
        Gizmos.DrawLine(from, to);
    }
}
