/*
 * Reverses a string array and hands it back as the Reversed output.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/String")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Reverses the order of a String list.")]
[FriendlyNameAttribute("Reverse List (String)", "Reverses the order of a String list.")]
public class veldaNo_ReverseListString : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("List", "The List to be reversed.")] string[] list,
				   [FriendlyNameAttribute("Reversed", "The Reversed list.")] out string[] reversed )
	{
		// reversed and list name one array, so reversing changes the input as well: ["a", "b",
		// "c"] becomes ["c", "b", "a"] in both.
		reversed = list;
		Array.Reverse(reversed);
	}
}
