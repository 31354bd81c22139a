using UnityEngine;

/// <summary>
/// The running stage: whether reviving is allowed, and how long the stage has run.
/// </summary>
public class StageEnviroment : MonoBehaviour
{
	public static StageEnviroment Current;
	/// <summary>
	/// Seconds since the stage started.
	/// </summary>
	public static float Time;
	public bool ReviveEnable = true;

	void Awake()
	{
		Current = this;
		Time = 0;
	}

	void Update()
	{
		Time += UnityEngine.Time.deltaTime;
	}
}
