/*
 * Switches each GameObject in an array on or off through two entry points, Active and Inactive,
 * which differ only in the state they set.
 */
using Type = System.Type;
using System;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Sets the active state of Target(s) GameObject.
/// </summary>
[NodePath("Actions/GameObjects")]
[FriendlyNameAttribute("Set Active", "Sets the active state of Target(s) GameObject, and optionally its children.")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeToolTip("Sets the active state of Target(s) GameObject.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
public class veldaNo_SetActive : uScriptLogic
{
	
	public bool Out { get { return true; } }
	
	public void Active(GameObject[] Target, bool ApplyToChildren)
	{
		foreach (GameObject obj in Target)
		{
			// With ApplyToChildren, the whole hierarchy below the object takes the new state.
			// Otherwise only the object's own active flag changes, and its children keep theirs.
			if (ApplyToChildren)
			{
				obj.SetActiveRecursively(true);
			}
			else
			{
				obj.active = true;
			}
		}
	}
	
	public void Inactive([FriendlyNameAttribute("Target", "The GameObject(s) you wish to set the active state for.")] GameObject[] Target, 
	                     [DefaultValue(false)]
						 [FriendlyNameAttribute("Apply To Children", "Specify if the active State should also be assigned to any children GameObjects of the Target.")] 
						 [SocketState(false, false)] bool ApplyToChildren)
	{
		// This mirrors Active with the state set to false, so a change to one method's handling of
		// children should be made in the other as well.
		foreach (GameObject obj in Target)
		{
			if (ApplyToChildren)
			{
				obj.SetActiveRecursively(false);
			}
			else
			{
				obj.active = false;
			}
		}
	}
}
