/*
 * Finds the position of the first element equal to Target in a GameObject array, giving -1 when it
 * is absent.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/GameObject")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Finds the first index of Target in the GameObject List.")]
[FriendlyNameAttribute("Index Of List (GameObject)", "Finds the first index of Target in the GameObject List.")]
public class veldaNo_IndexOfListGameObject : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Target", "The target GameObject to fined its index of in the GameObject List.")] GameObject Target,
				   [FriendlyNameAttribute("GameObject List", "The GameObject List to check.")] ref GameObject[] List,
				   [FriendlyNameAttribute("Index", "The index or position of the Target in the GameObject List.")] out int Index
				  )
	{
		// The array is copied into a List only to use IndexOf; the ref List argument is left
		// unchanged, and a null array makes the List constructor throw.
		List<GameObject> lst = new List<GameObject>(List);
		Index = lst.IndexOf(Target);
	}
}
