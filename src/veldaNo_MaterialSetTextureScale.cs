/*
 * Applies one texture scale to the same texture property on the material of every GameObject in an
 * array. Any exception is logged rather than allowed to escape.
 */
using Type = System.Type;
using System;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Sets the placement scale of texture propertyName.
/// </summary>
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[FriendlyNameAttribute("Material Set Texture Scale", "Sets the placement scale of texture propertyName. \n\n" +
	"Common texture names used by Unity's builtin shaders: \n" +
	"'_MainTex' is the main diffuse texture. \n" +
	"'_BumpMap' is the normal map. \n" +
	"'_Cube' is the reflection cubemap.")]
[NodePath("Actions/GameObjects")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodeToolTip("Sets the placement scale of texture propertyName.")]
[NodeHelp("")]
public class veldaNo_MaterialSetTextureScale : uScriptLogic
{
	
	public bool Out { get { return true; } }
	
	public void In([FriendlyNameAttribute("Target", "The GameObject(s) to assign the texture offset to.")] GameObject[] target, 
	               [DefaultValue("_MainTex")]
				   [FriendlyNameAttribute("Property Name", "The texture Property Name used to scale the Target GameObject(s).")] [SocketState(false, false)] string propertyName, 
	               [FriendlyNameAttribute("Scale", "The Vector2 used to Scale the Target GameObject(s) texture Property Name.")] Vector2 scale)
	{
		// Because the try wraps the entire loop, one failing element ends the pass. Objects before
		// it keep their new scale, objects after it are left unchanged, and the error is only
		// logged.
		try
		{
			foreach (GameObject obj in target)
			{
				obj.GetComponent<Renderer>().material.SetTextureScale(propertyName, scale);
			}
		}
		catch (Exception ex)
		{
			uScriptDebug.Log("(Node = Material Set Texture Scale) Error output: " + ex.ToString(), 
							uScriptDebug.Type.Error);
		}
	}
}
