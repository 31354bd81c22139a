/*
 * Holds a turret's Rank; TurretTimeLine switches its enabled flag on.
 */
using UnityEngine;

public class Turret : MonoBehaviour
{
	public int Rank;
}
