/*
 * Reads the listed Gyroscope properties into separate outputs in one call, so a graph can use
 * rotation rate, gravity, user acceleration, attitude and the two settings without further nodes.
 * Nothing is written back to the gyroscope.
 */
using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Gyroscope")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Gets the components of a Touch variable.")]
[FriendlyNameAttribute("Get Components (Gyroscope)", "Gets the components of a Gyroscope variable. \n\nUse this node to access Gyroscope data.")]
public class veldaNo_GetComponentsGyroscope : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Gyroscope", "The target Gyroscope variable.")] Gyroscope gyroscope,
				   [FriendlyNameAttribute("Rotation Rate", "Returns rotation rate as measured by the device's gyroscope.")] out Vector3 rotationRate,
				   [FriendlyNameAttribute("Rotation Rate Unbiased", "Returns unbiased rotation rate as measured by the device's gyroscope.")] out Vector3 rotationRateUnbiased,
				   [FriendlyNameAttribute("Gravity", "Returns the gravity acceleration vector expressed in the device's reference frame.")] out Vector3 gravity,
				   [FriendlyNameAttribute("User Acceleration", "Returns the acceleration that the user is giving to the device.")] out Vector3 userAcceleration,
				   [FriendlyNameAttribute("Attitude", "Returns the attitude of the device.")] out Quaternion attitude,
				   [FriendlyNameAttribute("Enabled", "Gets the status of this gyroscope.")] out bool enabled,
				   [FriendlyNameAttribute("Update Interval", "Gets the gyroscope interval in seconds.")] out float updateInterval
				  )
	{
		// The gyroscope argument must not be null; the first property access would throw before
		// any output is set.
		rotationRate = gyroscope.rotationRate;
		rotationRateUnbiased = gyroscope.rotationRateUnbiased;
		// Vector3 and Quaternion are value types, so these outputs are snapshots taken at call
		// time and do not follow later sensor changes; call the node again for fresh readings.
		gravity = gyroscope.gravity;
		userAcceleration = gyroscope.userAcceleration;
		attitude = gyroscope.attitude;
		// Enabled and update interval are settings rather than readings; Set Components
		// (Gyroscope) writes the same two.
		enabled = gyroscope.enabled;
		updateInterval = gyroscope.updateInterval;
	}
}
