/*
 * Splits a LightmapData into its far and near Texture2D references without altering it.
 */
using UnityEngine;

[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/Variables/LightmapData")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.example")]
[NodeToolTip("Gets the components of a LightmapData variable as Texture2D values.")]
[FriendlyNameAttribute("Get Components (LightmapData)", "Gets the components of a LightmapData variable as Texture2D values.")]
public class veldaNo_GetComponentsLightmapData : uScriptLogic
{
	public bool Out{ get{return true;}}

	public void In([FriendlyNameAttribute("LightmapData", "The input LightmapData to get components of.")] LightmapData InputLightmapData,
				   [FriendlyNameAttribute("LightmapFar", "The LightmapFar value of the Input LightmapData.")] out Texture2D LightmapFar,
				   [FriendlyNameAttribute("LightmapNear", "The LightmapNear value of the Input LightmapData.")] out Texture2D LightmapNear
				  )
	{
		// Texture2D is a reference type, so both outputs point at the textures the LightmapData
		// holds; a null InputLightmapData throws here before either output is set.
		LightmapFar = InputLightmapData.lightmapFar;
		LightmapNear = InputLightmapData.lightmapNear;
	}
}
