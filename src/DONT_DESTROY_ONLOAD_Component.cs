using UnityEngine;

/// <summary>
/// Puts the DONT_DESTROY_ONLOAD graph on a GameObject and hands Unity's messages on to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/DONT_DESTROY_ONLOAD")]
public class DONT_DESTROY_ONLOAD_Component : MonoBehaviour
{
	public DONT_DESTROY_ONLOAD ExposedVariables = new DONT_DESTROY_ONLOAD();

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
