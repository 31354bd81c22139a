using UnityEngine;

/// <summary>
/// Puts the ToggleComponentTimeDelay_owner graph on a GameObject and hands Unity's messages on to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/ToggleComponentTimeDelay_owner")]
public class ToggleComponentTimeDelay_owner_Component : MonoBehaviour
{
	public ToggleComponentTimeDelay_owner ExposedVariables = new ToggleComponentTimeDelay_owner();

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
