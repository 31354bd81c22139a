using UnityEngine;

/// <summary>
/// Puts the BONUS_MATCH3 graph on a GameObject and hands Unity's messages on to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/BONUS_MATCH3")]
public class BONUS_MATCH3_Component : MonoBehaviour
{
	public BONUS_MATCH3 ExposedVariables = new BONUS_MATCH3();

	void Awake()
	{
		ExposedVariables.SetParent(gameObject);
		ExposedVariables.Awake();
	}

	void Start()
	{
		ExposedVariables.Start();
	}

	void OnEnable()
	{
		ExposedVariables.OnEnable();
	}

	void OnDisable()
	{
		ExposedVariables.OnDisable();
	}

	void Update()
	{
		ExposedVariables.Update();
	}

	void OnDestroy()
	{
		ExposedVariables.OnDestroy();
	}
}
