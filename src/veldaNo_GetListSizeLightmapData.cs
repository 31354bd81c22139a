/*
 * Reports the element count of a LightmapData array.
 */
using System.Collections.Generic;

using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/Lists/LightmapData")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Gets the number of items in the list.")]
[FriendlyNameAttribute("Get List Size (LightmapData)", "Gets the number of items in the list.")]
public class veldaNo_GetListSizeLightmapData : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("List", "The list to operate on.")] LightmapData[] LightmapDataList,
				   [FriendlyNameAttribute("List Size", "The number of items in the list.")] out int ListCount
				  )
	{
		// Length counts every slot, null entries included, so [a, null, b] gives 3; a null array
		// throws instead of giving 0.
		ListCount = LightmapDataList.Length;
	}
}
