using UnityEngine;

/// <summary>
/// A group spawned by Survival.
/// </summary>
public class Respawn : MonoBehaviour
{
	public int Rank;
	/// <summary>
	/// Seconds the group holds its slot: 0 frees it at once, a negative value until it is destroyed.
	/// </summary>
	public float SurvivalTime = -1;
}
