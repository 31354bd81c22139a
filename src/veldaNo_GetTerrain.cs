/*
 * Looks up the Terrain component on a GameObject and hands it back through an out parameter. When
 * no GameObject is given, it logs a warning and returns null.
 */
using Type = System.Type;
using System;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Gets the Terrain component of the Target GameObject.
/// </summary>
[NodePath("Actions/GameObjects")]
[FriendlyNameAttribute("Get Terrain", "Gets the Terrain component of the Target GameObject.")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeToolTip("Gets the Terrain component of the Target GameObject.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]

public class veldaNo_GetTerrain : uScriptLogic
{
	public bool Out { get { return true; } }
	
	public void In([FriendlyNameAttribute("Target", "The GameObject you wish to get the Terrain for.")] GameObject Target, 
	               [FriendlyNameAttribute("Terrain", "The Terrain of the target GameObject.")] out Terrain targetTerrain)
	{
		// The out parameter has to be assigned on both branches, so a missing Target still
		// produces a definite null result.
		if (null != Target)
		{
			// GetComponent gives null when the object has no Terrain, so a null result does not by
			// itself mean the Target was missing.
			targetTerrain = Target.GetComponent<Terrain>();
		}
		else
		{
			uScriptDebug.Log("(Node - Get Terrain): The specified Target GameObject was null.", uScriptDebug.Type.Warning);
			targetTerrain = null;
		}
	}
}
