/*
 * Spawns the boss's two turrets, parents them here, places them two units left and right or at
 * pos[0] and pos[1], and hands them to tLine.
 */
using UnityEngine;

public class SurvivalBossTurrets : MonoBehaviour 
{
	public int Rank;
	public GameObject[] Turrets;
	public Transform[] pos;
	public TurretTimeLine tLine;
	
	
	// Use this for initialization
	void Start () 
	{
		                       
		// Replaces the prefab entry with its instance, so tLine receives live turrets; pos must be
		// empty or hold two entries.
		Turrets[0] = (GameObject)Instantiate(Turrets[0]);
		Turrets[0].transform.parent = transform;
		if (pos.Length == 0)
		{
			Turrets[0].transform.localPosition = Vector3.left * 2;
		}
		else
		{
		Turrets[0].transform.position = pos[0].position;
		Turrets[0].transform.rotation = pos[0].rotation;
		}
		Turrets[0].GetComponent<Turret>().Rank = Rank;
					
		Turrets[1] = (GameObject)Instantiate(Turrets[1]);
		Turrets[1].transform.parent = transform;		
		if (pos.Length == 0)
		{
			Turrets[1].transform.localPosition = Vector3.right * 2;
		}
		else
		{
			Turrets[1].transform.position = pos[1].position;
			Turrets[1].transform.rotation = pos[1].rotation;
		}
		Turrets[1].GetComponent<Turret>().Rank = Rank;
		tLine.Turrets = Turrets;
		tLine.MakeTurrets();
		
	}
		// Update is called once per frame
	void Update () 
	{
	}
}
