using UnityEngine;

public class DistanceBoost : MonoBehaviour
{
	/// <summary>
	/// Seconds of distance boost the player has used.
	/// </summary>
	public static float UsedBoostTime;
}
