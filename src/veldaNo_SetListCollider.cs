/*
 * Points a Collider array variable at the array given as Value.
 */
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/Collider")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets a Collider List to the defined value.")]
[FriendlyNameAttribute("Set List (Collider)", "Sets a Collider List to the defined value.")]
public class veldaNo_SetListCollider : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Value", "The variable you wish to use to set the target's value.")] Collider[] Value,
				   [FriendlyNameAttribute("Target", "The Target variable you wish to set.")] out Collider[] Target )
	{
		// The array is not copied: Target and Value share it, so setting an element through one is
		// seen through the other, and a null Value gives a null Target.
		Target = Value;
	}
}
