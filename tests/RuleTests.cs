using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The uScript rules the graphs rest on, where a fault would hide.</summary>
public class RuleTests : SceneTest
{
	[Fact]
	public void GateTakesStartOpenClosesAfterItsCountAndNeverAtZero()
	{
		int passed = 0;
		bool open;
		uScriptCon_Gate gate = new uScriptCon_Gate();
		gate.Out += (o, e) => passed++;
		gate.In(false, 2, out open);
		Assert.Equal(0, passed);
		gate.Open(false, 2, out open);
		gate.In(false, 2, out open);
		gate.In(false, 2, out open);
		gate.In(false, 2, out open);
		Assert.Equal(2, passed);
		Assert.False(open);
		gate.Open(false, 2, out open);
		gate.In(false, 2, out open);
		Assert.Equal(3, passed);

		uScriptCon_Gate never = new uScriptCon_Gate();
		never.Out += (o, e) => passed++;
		for (int i = 0; i < 5; i++) never.In(true, 0, out open);
		Assert.Equal(8, passed);
		Assert.True(open);
	}

	[Fact]
	public void DelayRunsItsDurationReportsTheEndFrameThenStops()
	{
		uScriptAct_Delay delay = new uScriptAct_Delay();
		delay.In(0.1f, false);
		for (int i = 0; i < 4; i++)
		{
			Host.Frame();
			Assert.True(delay.DrivenDelay());
			Assert.False(delay.AfterDelay);
		}
		Host.Frame();
		Assert.True(delay.DrivenDelay());
		Assert.True(delay.AfterDelay);
		Host.Frame();
		Assert.False(delay.DrivenDelay());
		Assert.True(delay.AfterDelay);

		delay.In(0.1f, true);
		Assert.True(delay.DrivenDelay());
		Assert.True(delay.AfterDelay);
		delay.In(0.1f, false);
		delay.Stop(0.1f, false);
		Assert.False(delay.DrivenDelay());
		Assert.False(delay.AfterDelay);
	}

	[Fact]
	public void LerpReachesItsEndOnTimeAndThenStopsDriving()
	{
		float value;
		uScript_LerpFloat lerp = new uScript_LerpFloat();
		lerp.Begin(0f, 10f, 0.1f, 0f, uScript_Lerper.LoopType.None, 0f, 0, out value);
		Assert.Equal(0f, value);
		for (int i = 1; i <= 5; i++)
		{
			Host.Frame();
			Assert.True(lerp.Driven(out value));
			Near(i * 2f, value);
			Assert.Equal(i == 5, lerp.Finished);
		}
		Host.Frame();
		Assert.False(lerp.Driven(out value));
		Assert.False(lerp.Interpolating);
		Assert.Equal(10f, value);

		lerp.Begin(3f, 4f, 0f, 0f, uScript_Lerper.LoopType.None, 0f, 0, out value);
		Assert.Equal(4f, value);
		Assert.True(lerp.Finished);
		Assert.True(lerp.Interpolating);

		Color color;
		uScriptAct_InterpolateColorLinearSmooth fade = new uScriptAct_InterpolateColorLinearSmooth();
		fade.Begin(Color.black, Color.white, 0.1f, uScript_Lerper.LoopType.None, 0f, true, 0, out color);
		Host.Frame();
		fade.Driven(out color);
		Near(0.104f, color.r, 0.001f);
	}

	[Fact]
	public void GlobalStartsEachHandlerOnceEvenWhenItSubscribesAgain()
	{
		int starts = 0, lateStarts = 0;
		uScript_Global.uScriptEventHandler start = (o, e) => starts++;
		uScript_Global.uScriptEventHandler lateStart = (o, e) => lateStarts++;
		uScript_Global global = master.gameObject.AddComponent<uScript_Global>();
		global.uScriptStart += start;
		global.uScriptLateStart += lateStart;
		Host.Frame();
		Assert.Equal(1, starts);
		Assert.Equal(1, lateStarts);
		global.uScriptStart -= start;
		global.uScriptLateStart -= lateStart;
		global.uScriptStart += start;
		global.uScriptLateStart += lateStart;
		Host.Run(0.1f);
		Assert.Equal(1, starts);
		Assert.Equal(1, lateStarts);

		int later = 0;
		global.uScriptStart += (o, e) => later++;
		Host.Frame();
		Assert.Equal(1, later);
	}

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
		Assert.Equal(0f, player.transform.position.z);
		master.Breakpoints.Clear();
		Host.Run(1f);
		Near(1f, player.transform.position.z, 0.03f);
	}
}
