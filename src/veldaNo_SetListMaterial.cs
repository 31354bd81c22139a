/*
 * Points a Material array variable at the array given as Value.
 */
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/Material")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets a Material List to the defined value.")]
[FriendlyNameAttribute("Set List (Material)", "Sets a Material List to the defined value.")]
public class veldaNo_SetListMaterial : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Value", "The variable you wish to use to set the target's value.")] Material[] Value,
				   [FriendlyNameAttribute("Target", "The Target variable you wish to set.")] out Material[] Target )
	{
		// The array reference is shared rather than copied, so setting an element through Target
		// also changes Value; null passes through unchanged.
		Target = Value;
	}
}
