/*
 * Turns an arbitrary object into the GameObject it is or belongs to: a GameObject passes through
 * unchanged, a Component yields the GameObject it is attached to, and anything else yields null
 * after an error is logged.
 */
using System;
using System.ComponentModel;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/GameObject")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Converts an Object variable into a GameObject.")]
[FriendlyNameAttribute("Convert Object To GameObject", "Converts an Object variable into a GameObject.")]
public class veldaNo_ConvertObjectToGameObject : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Target", "The Target variable to be converted.")] object Target,
				   [FriendlyNameAttribute("GameObject", "The Target variable represented as a GameObject.")] out GameObject GameObjectValue )
	{
		if (Target is GameObject) {
			GameObjectValue = (GameObject)Target;
		} else if (Target is UnityEngine.Component) {
			UnityEngine.Component component = (UnityEngine.Component)Target;
			// Any Component, such as a Transform or a Collider, maps to its owner, so two
			// components on one object give the same output.
			GameObjectValue = component.gameObject;
		} else {
			// Anything else, including null, logs an error and then outputs null.
			uScriptDebug.Log("[Convert Object To GameObject] the Target socket contains null or unexspected data. Please check your specified object be sure that it is not null.", uScriptDebug.Type.Error);
			GameObjectValue = null;
		}
	}
}
