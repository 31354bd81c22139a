/*
 * Copies a Gyroscope reference from Value to Target.
 */
using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Gyroscope")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets the value of a Gyroscope variable using the value of another Gyroscope variable.")]
[FriendlyNameAttribute("Set Gyroscope", "Sets the value of a Gyroscope variable using the value of another Gyroscope variable.")]
public class veldaNo_SetGyroscope : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Value", "The variable you wish to use to set the target's value.")] Gyroscope Value,
				   [FriendlyNameAttribute("Target", "The Target variable you wish to set.")] out Gyroscope Target )
	{
		// Target ends up naming the same Gyroscope as Value, so a later Set Components (Gyroscope)
		// on either one affects both.
		Target = Value;
	}
}
