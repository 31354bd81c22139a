/*
 * Sorts an int array ascending, or descending when Ascending is false, and returns the same array
 * as Sorted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/Int")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sorts Int lists into ascending or descending order.")]
[FriendlyNameAttribute("Sort List (Int)", "Sorts Int lists into ascending or descending order.")]
public class veldaNo_SortListInt : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("List", "The List to be sorted.")] int[] list,
				   [DefaultValue(true),FriendlyNameAttribute("Ascending", "True = the sorted order will be ascending. False = the sorted order will be descending."),SocketState(false, false)] bool ascending,
				   [FriendlyNameAttribute("Sorted", "The Sorted list.")] out int[] sorted )
	{
		// No copy is made, so the caller's list is reordered too.
		sorted = list;
		
		// Descending order uses a comparison with swapped operands, b.CompareTo(a), which puts
		// larger values first, so [3, 1, 2] becomes [3, 2, 1]; CompareTo avoids the overflow that
		// b - a could hit near int.MinValue.
		if(ascending)
			Array.Sort(sorted);
		else
			Array.Sort(sorted, new Comparison<int>((a, b) => b.CompareTo(a)));
	}
}
