/*
 * Three entry points change a LightmapData array: AddToList appends, RemoveFromList deletes
 * matches and EmptyList clears. Each writes a new array back through the ref parameter and reports
 * its length.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/LightmapData")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Adds/removes LightmapData from a LightmapData List. Can also empty the LightmapData List.")]
[FriendlyNameAttribute("Modify List (LightmapData)", "Modify a list by adding/removing the specified variable(s), or by emptying it entirely.")]
public class veldaNo_ModifyListLightmapData : uScriptLogic
{
	public bool Out{ get{return true;}}

	[FriendlyNameAttribute("Add To List")]
	public void AddToList(LightmapData[] Target,
						  ref LightmapData[] List,
						  out int ListCount
						 )
	{
		List<LightmapData> lst = new List<LightmapData>(List);
		// Items are appended in Target's order, duplicates and nulls included.
		foreach (LightmapData elem in Target) lst.Add(elem);
		List = lst.ToArray();
		ListCount = List.Length;
	}

	[FriendlyNameAttribute("Remove From List")]
	public void RemoveFromList(LightmapData[] Target,
							   ref LightmapData[] List,
							   out int ListCount
							  )
	{
		List<LightmapData> lst = new List<LightmapData>(List);
		// Remove deletes only the first match for each Target item, so List [A, B, A] with Target
		// [A] becomes [B, A] with ListCount 2; items not in the list are skipped.
		foreach (LightmapData elem in Target) if (lst.Contains(elem)) lst.Remove(elem);
		List = lst.ToArray();
		ListCount = List.Length;
	}

	[FriendlyNameAttribute("Empty List")]
	public void EmptyList([FriendlyNameAttribute("Target", "The Target variable(s) to add or remove from the list.")] LightmapData[] Target,
						  [FriendlyNameAttribute("List", "The list to modify.")] ref LightmapData[] List,
						  [FriendlyNameAttribute("List Size", "The remaining number of items in the list after the modification has taken place.")] out int ListCount
						 )
	{
		// Target and the incoming List are ignored; a new zero-length array replaces the
		// reference, so other holders of the old array keep their items.
		List = new LightmapData[0];
		ListCount = 0;
	}
}
