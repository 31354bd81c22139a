/*
 * Reads the texture scale stored for one texture property of a GameObject's Renderer material and
 * returns it through an out parameter.
 */
using Type = System.Type;
using System;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Gets the placement scale of texture propertyName.
/// </summary>
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodePath("Actions/GameObjects")]
[FriendlyNameAttribute("Material Get Texture Scale", "Gets the placement scale of texture propertyName. \n\n" +
	"Common texture names used by Unity's builtin shaders: \n" +
	"'_MainTex' is the main diffuse texture. \n" +
	"'_BumpMap' is the normal map. \n" +
	"'_Cube' is the reflection cubemap.")]
[NodeHelp("")]
[NodeToolTip("Gets the placement scale of texture propertyName.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
public class veldaNo_MaterialGetTextureScale : uScriptLogic
{
	
	public bool Out { get { return true; } }
	
	public void In([FriendlyNameAttribute("Target", "The GameObject to get the texture scale from.")] GameObject target, 
	               [DefaultValue("_MainTex")]
				   [FriendlyNameAttribute("Property Name", "The texture Property Name used to scale the Target GameObject(s).")] [SocketState(false, false)] string propertyName, 
	               [FriendlyNameAttribute("Scale", "Returns the Vector2 Offset of the Target GameObjects texture Property Name.")] out Vector2 scale)
	{
		// The value is read from the Renderer's material under the given property name. The scale
		// sets how often the texture repeats, so (2, 2) tiles it twice along each axis. With the
		// default name, the main texture's scale is returned.
		scale = target.GetComponent<Renderer>().material.GetTextureScale(propertyName);
	}
}
