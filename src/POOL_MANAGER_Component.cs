using UnityEngine;

/// <summary>
/// Puts the POOL_MANAGER graph on a GameObject and hands Unity's messages on to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/POOL_MANAGER")]
public class POOL_MANAGER_Component : MonoBehaviour
{
	public POOL_MANAGER ExposedVariables = new POOL_MANAGER();

	public UnityEngine.GameObject[] POOL_OBJ
	{
		get { return ExposedVariables.POOL_OBJ; }
		set { ExposedVariables.POOL_OBJ = value; }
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
