/*
 * Writes the enabled flag and update interval onto the Gyroscope passed in; its other properties
 * are left as they are.
 */
using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Gyroscope")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets the components of a Touch variable.")]
[FriendlyNameAttribute("Set Components (Gyroscope)", "Sets the components of a Gyroscope variable.")]
public class veldaNo_SetComponentsGyroscope : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Gyroscope", "The target Gyroscope variable.")] Gyroscope gyroscope,
				   [FriendlyNameAttribute("Enabled", "Sets the status of this gyroscope.")] bool enabled,
				   [FriendlyNameAttribute("Update Interval", "Sets the gyroscope interval in seconds.")] float updateInterval
				  )
	{
		// Gyroscope is a class, so these assignments change the object the caller holds rather
		// than a copy; a null gyroscope throws here.
		gyroscope.enabled = enabled;
		gyroscope.updateInterval = updateInterval;
	}
}
