/*
 * Checks whether a GameObject's bounding box lies at least partly inside a camera's view frustum,
 * and stores the answer for the Visible and Not Visible outputs. The test is purely geometric, so
 * an object that is hidden behind others or not drawn still counts as visible.
 */
using Type = System.Type;
using System;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Test whether a Camera's view contains an GameObject regardless of whether it is rendered or not.
/// </summary>
[NodeAuthor("veldaNo LLC", "http://www.veldano.com")]
[NodePath("Actions/GameObjects")]
[NodeCopyright("Copyright 2012 by veldaNo LLC")]
[NodeToolTip("Test whether a Camera's view contains an GameObject regardless of whether it is rendered or not.")]
[NodeHelp("")]
[FriendlyNameAttribute("Is Visible From Camera", "Test whether a Camera's view contains an GameObject " +
	"regardless of whether it is rendered or not.")]
public class veldaNo_IsVisibleFromCamera : uScriptLogic
{
	/// <summary>
	/// This holds the result of the most recent In call and stays false until In first runs.
	/// </summary>
	bool m_IsVisible;
	
	public bool Out { get { return true; } }
	
	[FriendlyNameAttribute("Visible")]
	public bool Visible{ get { return m_IsVisible; } }
	
	[FriendlyNameAttribute("Not Visible")]
	public bool NotVisible{ get { return !m_IsVisible; } }
	
	public void In([FriendlyNameAttribute("Target", "The Target GameObject to check for " +
		"in the Camera's view frustum.")] GameObject target,
				
				[FriendlyNameAttribute("Camera", "The Camera used to CalculateFrustrumPlanes to " +
					"test whether the Camera's view contains the Target GameObject.")] Camera camera)
	{
		Plane[] planes = GeometryUtility.CalculateFrustumPlanes(camera);
		
		Bounds targetsBounds;
		
		if(null != target.GetComponent<Renderer>()) targetsBounds = target.GetComponent<Renderer>().bounds;
		else
		{
			// With no Renderer on the target, a zero-size box at its position grows over each
			// child Renderer. If there are no Renderers at all, the test reduces to whether that
			// single point is inside the frustum.
			targetsBounds = new Bounds(target.transform.position, Vector3.zero);
			// The box then grows to cover each child Renderer's bounds.
			var renderers = target.GetComponentsInChildren<Renderer>();
			foreach (Renderer renderer in renderers) 
			{
				targetsBounds.Encapsulate(renderer.bounds);
			}
		}
		
		if(GeometryUtility.TestPlanesAABB(planes, targetsBounds)) m_IsVisible = true;
		else m_IsVisible = false;
	}
}
