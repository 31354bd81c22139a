/*
 * Reverses a float array and hands it back as the Reversed output.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/Float")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Reverses the order of a Float list.")]
[FriendlyNameAttribute("Reverse List (Float)", "Reverses the order of a Float list.")]
public class veldaNo_ReverseListFloat : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("List", "The List to be reversed.")] float[] list,
				   [FriendlyNameAttribute("Reversed", "The Reversed list.")] out float[] reversed )
	{
		// reversed refers to the same array as list, so Array.Reverse reorders the caller's input
		// too: [1.5, 2, 3] becomes [3, 2, 1.5] in both.
		reversed = list;
		Array.Reverse(reversed);
	}
}
