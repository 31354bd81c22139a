/*
 * Sorts a float array into ascending order, or descending when Ascending is false, and returns it
 * as Sorted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/Float")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sorts Float lists into ascending or descending order.")]
[FriendlyNameAttribute("Sort List (Float)", "Sorts Float lists into ascending or descending order.")]
public class veldaNo_SortListFloat : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("List", "The List to be sorted.")] float[] list,
				   [DefaultValue(true),FriendlyNameAttribute("Ascending", "True = the sorted order will be ascending. False = the sorted order will be descending."),SocketState(false, false)] bool ascending,
				   [FriendlyNameAttribute("Sorted", "The Sorted list.")] out float[] sorted )
	{
		// sorted shares the array with list, so sorting reorders the caller's input in place.
		sorted = list;
		Array.Sort(sorted);
		// Descending order comes from reversing the ascending result: [3, 1, 2] sorts to [1, 2, 3]
		// and then becomes [3, 2, 1].
		if(!ascending)
			Array.Reverse(sorted);
	}
}
