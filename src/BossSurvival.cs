/*
 * A component holding one public Rank value and no behaviour.
 */
using UnityEngine;

public class BossSurvival : MonoBehaviour
{
	public int Rank;
}
