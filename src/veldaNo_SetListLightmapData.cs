/*
 * Points a LightmapData array variable at the array given as Value.
 */
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/LightmapData")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets a LightmapData List to the defined value.")]
[FriendlyNameAttribute("Set List (LightmapData)", "Sets a LightmapData List to the defined value.")]
public class veldaNo_SetListLightmapData : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Value", "The variable you wish to use to set the target's value.")] LightmapData[] Value,
				   [FriendlyNameAttribute("Target", "The Target variable you wish to set.")] out LightmapData[] Target )
	{
		// Both variables end up sharing one array, so element changes through one show in the
		// other; a null Value gives a null Target.
		Target = Value;
	}
}
