/*
 * Points a Component array variable at the array given as Value.
 */
using System.Collections.Generic;
using System.ComponentModel;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/Component")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets a Component List to the defined value.")]
[FriendlyNameAttribute("Set List (Component)", "Sets a Component List to the defined value.")]
public class veldaNo_SetListComponent : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Value", "The variable you wish to use to set the target's value.")] UnityEngine.Component[] Value,
				   [FriendlyNameAttribute("Target", "The Target variable you wish to set.")] out UnityEngine.Component[] Target )
	{
		// Target receives the same array object, not a copy, so replacing an element through
		// either variable changes what the other sees; null passes through as null.
		Target = Value;
	}
}
