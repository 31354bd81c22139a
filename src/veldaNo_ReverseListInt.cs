/*
 * Reverses an int array and hands it back as the Reversed output.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/Int")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Reverses the order of a Int list.")]
[FriendlyNameAttribute("Reverse List (Int)", "Reverses the order of a Int list.")]
public class veldaNo_ReverseListInt : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("List", "The List to be reversed.")] int[] list,
				   [FriendlyNameAttribute("Reversed", "The Reversed list.")] out int[] reversed )
	{
		// No copy is made, so the caller's list is reversed in place as well: [4, 5, 6] becomes
		// [6, 5, 4] through both variables.
		reversed = list;
		Array.Reverse(reversed);
	}
}
