/*
 * Tests whether a GameObject reference is usable and keeps the answer for the Valid and Invalid
 * outputs.
 */
using Type = System.Type;
using System;
using System.Xml.Serialization;
using UnityEngine;

[NodePath("Actions/GameObjects")]
[FriendlyNameAttribute("Is GameObject Valid", "Determines wether or not a GameObject is valid.")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeToolTip("Determines wether or not a GameObject is valid.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
public class veldaNo_IsGameObjectValid : uScriptLogic
{
	/// <summary>
	/// This is set on each In call and is false before the first call. Valid and Invalid always
	/// report opposite values.
	/// </summary>
	bool m_IsValid;
	
	public bool Out { get { return true; } }
	
	public bool Valid { get { return m_IsValid; } }
	public bool Invalid { get { return !m_IsValid; } }
	
	public void In([FriendlyNameAttribute("Target", "GameObject to validate.")] GameObject Target)
	{
		// Unity's implicit Object-to-bool conversion is false both for null and for a destroyed
		// object, so both count as invalid.
		if(!Target) m_IsValid = false;
		else m_IsValid = true;
	}
}
