/*
 * Finds the position of the first string in the array equal to Target, giving -1 when none
 * matches.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/String")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Finds the first index of Target in the String List.")]
[FriendlyNameAttribute("Index Of List (String)", "Finds the first index of Target in the String List.")]
public class veldaNo_IndexOfListString : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("Target", "The target string to fined its index of in the String List.")] string Target,
				   [FriendlyNameAttribute("String List", "The String List to check.")] ref string[] List,
				   [FriendlyNameAttribute("Index", "The index or position of the Target in the String List.")] out int Index
				  )
	{
		List<string> lst = new List<string>(List);
		// String equality compares contents case-sensitively, so in ["a", "B", "b"] a Target of
		// "b" gives 2, not 1.
		Index = lst.IndexOf(Target);
	}
}
