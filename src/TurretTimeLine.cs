using UnityEngine;

/// <summary>
/// Sets a boss's turrets going.
/// </summary>
public class TurretTimeLine : MonoBehaviour
{
	public GameObject[] Turrets;

	public void MakeTurrets()
	{
		foreach (GameObject t in Turrets)
		{
			t.GetComponent<Turret>().enabled = true;
		}
	}
}
