/*
 * Draws a named icon image in the scene view at a point taken from a GameObject's position or from
 * a Vector3.
 */
using UnityEngine;
using System;

/// <summary>
/// Draw an icon at a position in the scene view.
/// </summary>
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeHelp("")]
[NodeToolTip("Draw an icon at a position in the scene view.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[FriendlyNameAttribute("Draw Icon (Gizmos)", "Draw an icon at a position in the scene view. \n\n" +
	"DrawIcon can be used to allow important objects in your game to be selected quickly.")]
[NodePath("Actions/Gizmos")]
public class veldaNo_GizmosDrawIcon : uScriptLogic
{
	public bool Out { get { return true; } }

    public void In([FriendlyNameAttribute("Position", "The center position of the icon. Must be a GameObject or Vector3.")] object objectPosition, 
	               [FriendlyNameAttribute("Name", "The image file Name for the icon. The image file should be placed in the Assets/Gizmos folder.")] string name,
				   [SocketState(false, false), DefaultValue(true), FriendlyNameAttribute("Allow Scaling", "Determines if the icon is allowed to be scaled.")] bool allowScaling)
    {
        # region Get Position
		Vector3 position;
		// A GameObject is read at its current transform position. Anything that is neither type
		// logs an error, and the icon is placed at the world origin.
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
			uScriptDebug.Log("[Draw Icon (Gizmos)] The Draw Icon (Gizmos) node can only take a GameObject or Vector3 for the 'Position' input socket.", uScriptDebug.Type.Error);
			position = Vector3.zero;
		}
		# endregion
		
		// The position, the file name and the scaling flag go straight to Gizmos.DrawIcon. Only
		// the position is converted first.
		Gizmos.DrawIcon(position, name, allowScaling);
    }
}
