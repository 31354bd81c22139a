/*
 * Applies one texture offset to the same texture property on the material of every GameObject in
 * an array. Any exception is logged rather than allowed to escape.
 */
using Type = System.Type;
using System;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Sets the placement offset of texture Property Name.
/// </summary>
[NodePath("Actions/GameObjects")]
[FriendlyNameAttribute("Material Set Texture Offset", "Sets the placement offset of texture Property Name. \n\n" +
	"Common texture names used by Unity's builtin shaders: \n" +
	"'_MainTex' is the main diffuse texture. \n" +
	"'_BumpMap' is the normal map. \n" +
	"'_Cube' is the reflection cubemap.")]
[NodeHelp("")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeToolTip("Sets the placement offset of texture propertyName.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
public class veldaNo_MaterialSetTextureOffset : uScriptLogic
{
	
	public bool Out { get { return true; } }
	
	public void In([FriendlyNameAttribute("Target", "The GameObject(s) to assign the texture offset to.")] GameObject[] target, 
	               [SocketState(false, false)]
	               [DefaultValue("_MainTex")]
				   [FriendlyNameAttribute("Property Name", "The texture Property Name used to offset the Target GameObject(s).")] string propertyName, 
	               [FriendlyNameAttribute("Offset", "The Vector2 used to Offset the Target GameObject(s) texture Property Name.")] Vector2 offset)
	{
		// The try surrounds the whole loop, so the first failure, such as an element without a
		// Renderer, stops the remaining objects. Objects handled before it keep their new offset.
		// A null array is caught and logged in the same way.
		try
		{
			foreach (GameObject obj in target)
			{
				obj.GetComponent<Renderer>().material.SetTextureOffset(propertyName, offset);
			}
		}
		catch (Exception ex)
		{
			uScriptDebug.Log("(Node = Material Set Texture Offset) Error output: " + ex.ToString(), 
							uScriptDebug.Type.Error);
		}
	}
}
