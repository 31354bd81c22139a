/*
 * Builds a new LightmapData from a far and a near Texture2D and returns it.
 */
using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/LightmapData")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Sets a LightmapData to the defined LightmapFar and LightmapNear Texture2D component values.")]
[FriendlyNameAttribute("Set Components (LightmapData)", "Sets a LightmapData to the defined LightmapFar and LightmapNear Texture2D component values.")]
public class veldaNo_SetComponentsLightmapData : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("LightmapFar", "LightmapFar value to use for the Output LightmapData.")] Texture2D LightmapFar,
				   [FriendlyNameAttribute("LightmapNear", "LightmapNear value to use for the Output LightmapData.")] Texture2D LightmapNear,
				   [FriendlyNameAttribute("LightmapData", "LightmapData variable built from the specified LightmapFar and LightmapNear.")] out LightmapData OutputLightmapData
				  )
	{
		// A fresh instance is created on every call, so LightmapData produced by earlier calls is
		// never altered; each texture reference is stored as given, with no copy of the texture
		// itself.
		OutputLightmapData = new LightmapData();
		OutputLightmapData.lightmapFar = LightmapFar;
		OutputLightmapData.lightmapNear = LightmapNear;
	}
}
