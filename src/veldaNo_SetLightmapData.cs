/*
 * Copies a LightmapData reference from Value to Target.
 */
using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/LightmapData")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets a LightmapData to the defined value.")]
[FriendlyNameAttribute("Set LightmapData", "Sets a LightmapData to the defined value.")]
public class veldaNo_SetLightmapData : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Value", "The variable you wish to use to set the target's value.")] LightmapData Value,
				   [FriendlyNameAttribute("Target", "The Target variable you wish to set.")] out LightmapData Target )
	{
		// LightmapData is a class, so both variables share one object; changing its lightmaps
		// through either shows in the other.
		Target = Value;
	}
}
