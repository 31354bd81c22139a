using UnityEngine;

public delegate void OnDie(GameObject go);

/// <summary>
/// An enemy. It dies when it is destroyed, and tells OnDie.
/// </summary>
public class NPCControl : MonoBehaviour
{
	public int Rank;
	public event OnDie OnDie;

	void OnDestroy()
	{
		if (OnDie != null)
		{
			OnDie(gameObject);
		}
	}
}
