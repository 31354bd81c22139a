/*
 * Copies a LayerMask value from Value to Target.
 */
using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/LayerMask")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets the value of a LayerMask variable using the value of another LayerMask variable.")]
[FriendlyNameAttribute("Set LayerMask", "Sets the value of a LayerMask variable using the value of another LayerMask variable.")]
public class veldaNo_SetLayerMask : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Value", "The variable you wish to use to set the target's value.")] LayerMask Value,
				   [FriendlyNameAttribute("Target", "The Target variable you wish to set.")] out LayerMask Target )
	{
		// LayerMask is a struct, so Target gets its own copy of the mask and later changes to one
		// variable do not alter the other.
		Target = Value;
	}
}
