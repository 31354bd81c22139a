using UnityEngine;

/// <summary>
/// Places its object at a random point along x, within RespLenght around RespCenter, and with
/// AimToPlayer turns it to face the player.
/// </summary>
public class RandomResper : MonoBehaviour
{
	public Vector3 RespCenter;
	public float RespLenght;
	public bool AimToPlayer;

	void Start()
	{
		Vector3 p = RespCenter;
		p.x += Random.Range(-RespLenght / 2, RespLenght / 2);
		transform.position = p;
		if (AimToPlayer)
		{
			GameObject player = GameObject.Find("_PlayerControls");
			if (player)
			{
				transform.rotation = Quaternion.LookRotation(player.transform.position - p);
			}
		}
	}
}
