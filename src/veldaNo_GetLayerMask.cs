/*
 * Turns a GameObject's layer index into a LayerMask that holds only that layer's bit, for use
 * where a mask is needed rather than an index.
 */
using UnityEngine;

/// <summary>
/// Gets the LayerMask for the target GameObject.
/// </summary>
[FriendlyNameAttribute("Get LayerMask", "Gets the LayerMask for the target GameObject.")]
[NodeHelp("http://www.uscript.net/forum/viewtopic.php?f=21&t=1841")]
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodeToolTip("Gets the LayerMask for the target GameObject.")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodePath("Actions/GameObjects")]

public class veldaNo_GetLayerMask : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In([FriendlyNameAttribute("Target", "The GameObject.")] GameObject target,
	               [FriendlyNameAttribute("LayerMask", "The returned LayerMask of the GameObject.")] out LayerMask layerMask)	               
	{
		// Shifting 1 left by the layer index sets a single bit. Layer 8 gives 1 << 8 = 256, and
		// the int converts implicitly to a LayerMask.
		layerMask = 1 << target.layer;
	}
}
