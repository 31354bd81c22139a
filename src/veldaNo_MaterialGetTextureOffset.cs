/*
 * Reads the texture offset stored for one texture property of a GameObject's Renderer material and
 * returns it through an out parameter.
 */
using Type = System.Type;
using System;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Gets the placement offset of texture Property Name.
/// </summary>
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[FriendlyNameAttribute("Material Get Texture Offset", "Gets the placement offset of texture Property Name. \n\n" +
	"Common texture names used by Unity's builtin shaders: \n" +
	"'_MainTex' is the main diffuse texture. \n" +
	"'_BumpMap' is the normal map. \n" +
	"'_Cube' is the reflection cubemap.")]
[NodeToolTip("Gets the placement offset of texture Property Name.")]
[NodePath("Actions/GameObjects")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodeHelp("")]

public class veldaNo_MaterialGetTextureOffset : uScriptLogic
{
	
	public bool Out { get { return true; } }
	
	public void In([FriendlyNameAttribute("Target", "The GameObject to get the texture offset from.")] GameObject target, 
	               [SocketState(false, false)]
	               [DefaultValue("_MainTex")]
				   [FriendlyNameAttribute("Property Name", "The texture Property Name used to offset the Target GameObject(s).")] string propertyName, 
	               [FriendlyNameAttribute("Offset", "Returns the Vector2 Offset of the Target GameObjects texture Property Name.")] out Vector2 offset)
	{
		// The value is read from the Renderer's material under the given property name. The offset
		// shifts texture coordinates, so (0.5, 0) means the texture is moved by half its width.
		// With the default name, the main texture's offset is returned.
		offset = target.GetComponent<Renderer>().material.GetTextureOffset(propertyName);
	}
}
