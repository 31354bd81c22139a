/*
 * Checks that a uScript breakpoint halts its node on every frame, keeping the player still, and
 * that clearing it lets movement resume.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The uScript rules the graphs rest on, where a fault would hide.</summary>
public class RuleTests : SceneTest
{
	[Fact]
	public void BreakpointStopsTheNodeEachTimeUntilItIsCleared()
	{
		master.Breakpoints.Add("78e863f3-641f-476f-8472-243a533666ca");
		GameObject player = new GameObject("_PlayerControls");
		new GameObject("Scroller").AddComponent<GAME_SCROLLING_Component>().ExposedVariables.SPEED = 1f;

		Host.Frame();
		Assert.Contains("uScript BREAK Node:Isometric Character Controller ((Time: 0.02", Host.Log);
		Host.Run(0.5f);
		Assert.Equal(26, Host.Log.Count(l => l.StartsWith("uScript BREAK")));
		// Zero z shows the halted node moved nothing.
		Assert.Equal(0f, player.transform.position.z);
		master.Breakpoints.Clear();
		Host.Run(1f);
		// After clearing, one second of frames carries the player about one unit along z.
		Near(1f, player.transform.position.z, 0.03f);
	}
}
