using UnityEngine;

/// <summary>
/// Puts the BULLET graph on a GameObject and hands Unity's messages on to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/BULLET")]
public class BULLET_Component : MonoBehaviour
{
	public BULLET ExposedVariables = new BULLET();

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
