using UnityEngine;

/// <summary>
/// The camera rig that slides along the level.
/// </summary>
public class CameraSlider : MonoBehaviour
{
	public static CameraSlider Instance;

	void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// Ends the level: the slider stops.
	/// </summary>
	public void GameOver(int arg)
	{
		Debug.Log("Game over (" + arg + ")");
		enabled = false;
	}
}
