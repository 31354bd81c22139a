using UnityEngine;

/// <summary>
/// Puts the CameraFolow graph on a GameObject and hands Unity's messages on to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/CameraFolow")]
public class CameraFolow_Component : MonoBehaviour
{
	public CameraFolow ExposedVariables = new CameraFolow();

	public float CameraMovePos
	{
		get { return ExposedVariables.CameraMovePos; }
		set { ExposedVariables.CameraMovePos = value; }
	}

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
