// Replacement of the uScript runtime, written from the graphs' calls and comments: the lerp nodes.
// Begin starts from start towards end over the given seconds (0: at the end at once); each Driven
// call advances by Time.deltaTime and returns true while it still moved, including the step that
// reaches the end.
using System;
using UnityEngine;

[Serializable]
public class uScript_Lerper
{
	public enum LoopType { None }

	float seconds, elapsed;
	bool running, smooth;

	public bool Finished { get; private set; }

	/// <summary>Starts over; returns the fraction of the way covered (1 for no time).</summary>
	public float Begin(float time, bool smoothStep)
	{
		seconds = time; elapsed = 0f; smooth = smoothStep;
		Finished = time <= 0f;
		running = !Finished;
		return Fraction;
	}

	public bool Step(out float fraction)
	{
		bool moved = running;
		if (running)
		{
			elapsed += Time.deltaTime;
			if (elapsed >= seconds - 1E-05f) { elapsed = seconds; running = false; Finished = true; }
		}
		fraction = Fraction;
		return moved;
	}

	public void Stop() { running = false; }

	public void Resume() { running = !Finished; }

	float Fraction
	{
		get
		{
			if (seconds <= 0f) return 1f;
			return smooth ? Mathf.SmoothStep(0f, 1f, elapsed / seconds) : Mathf.Clamp01(elapsed / seconds);
		}
	}
}

public class uScript_LerpFloat : uScriptLogic
{
	readonly uScript_Lerper lerper = new uScript_Lerper();
	float start, end;

	public bool Interpolating { get; private set; }
	public bool Finished { get { return lerper.Finished; } }

	public void Begin(float startValue, float endValue, float delta, float accuracy, uScript_Lerper.LoopType loopType, float loopDelay, int loopCount, out float currentValue)
	{
		start = startValue; end = endValue;
		currentValue = Mathf.Lerp(start, end, lerper.Begin(delta, false));
		Interpolating = true;
	}

	public bool Driven(out float currentValue)
	{
		float f;
		Interpolating = lerper.Step(out f);
		currentValue = Mathf.Lerp(start, end, f);
		return Interpolating;
	}
}

public class uScript_LerpVector3 : uScriptLogic
{
	readonly uScript_Lerper lerper = new uScript_Lerper();
	Vector3 start, end;

	public void Begin(Vector3 startValue, Vector3 endValue, float delta, float accuracy, uScript_Lerper.LoopType loopType, float loopDelay, int loopCount, out Vector3 currentValue)
	{
		start = startValue; end = endValue;
		currentValue = Vector3.Lerp(start, end, lerper.Begin(delta, false));
	}

	public bool Driven(out Vector3 currentValue)
	{
		float f;
		bool moved = lerper.Step(out f);
		currentValue = Vector3.Lerp(start, end, f);
		return moved;
	}
}

public class uScriptAct_InterpolateColorLinearSmooth : uScriptLogic
{
	readonly uScript_Lerper lerper = new uScript_Lerper();
	Color start, end;
	float fraction;

	public bool Finished { get { return lerper.Finished; } }

	public void Begin(Color startValue, Color endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out Color currentValue)
	{
		start = startValue; end = endValue;
		fraction = lerper.Begin(time, smooth);
		currentValue = Color.Lerp(start, end, fraction);
	}

	public void Stop(Color startValue, Color endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out Color currentValue)
	{
		lerper.Stop();
		currentValue = Color.Lerp(start, end, fraction);
	}

	public void Resume(Color startValue, Color endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out Color currentValue)
	{
		lerper.Resume();
		currentValue = Color.Lerp(start, end, fraction);
	}

	public bool Driven(out Color currentValue)
	{
		bool moved = lerper.Step(out fraction);
		currentValue = Color.Lerp(start, end, fraction);
		return moved;
	}
}
