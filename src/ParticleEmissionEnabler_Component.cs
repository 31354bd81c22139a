using UnityEngine;

/// <summary>
/// Puts the ParticleEmissionEnabler graph on a GameObject and hands Unity's messages on to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/ParticleEmissionEnabler")]
public class ParticleEmissionEnabler_Component : MonoBehaviour
{
	public ParticleEmissionEnabler ExposedVariables = new ParticleEmissionEnabler();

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
