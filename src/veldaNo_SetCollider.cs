/*
 * Copies a Collider reference from Value to Target.
 */
using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Collider")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets the value of a Collider variable using the value of another Collider variable.")]
[FriendlyNameAttribute("Set Collider", "Sets the value of a Collider variable using the value of another Collider variable.")]
public class veldaNo_SetCollider : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Value", "The variable you wish to use to set the target's value.")] Collider Value,
				   [FriendlyNameAttribute("Target", "The Target variable you wish to set.")] out Collider Target )
	{
		// Only the reference is copied, so Target and Value name the same Collider and changes
		// made through one are seen through the other; a null Value yields a null Target.
		Target = Value;
	}
}
