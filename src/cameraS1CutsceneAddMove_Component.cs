using UnityEngine;

/// <summary>
/// Puts the cameraS1CutsceneAddMove graph on a GameObject and hands Unity's messages on to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/cameraS1CutsceneAddMove")]
public class cameraS1CutsceneAddMove_Component : MonoBehaviour
{
	public cameraS1CutsceneAddMove ExposedVariables = new cameraS1CutsceneAddMove();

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
