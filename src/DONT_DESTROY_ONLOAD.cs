/*
 * Keeps the parent object alive across scene loads once uScript's start event fires on it. Start
 * binds the owner to the object given by SetParent, gets or adds a uScript_Global component there,
 * and subscribes to its start and late-start events. The start event calls
 * Object.DontDestroyOnLoad on the owner, while the late-start handler does nothing. OnDisable
 * unsubscribes and OnEnable subscribes again.
 */
using UnityEngine;
 
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class DONT_DESTROY_ONLOAD : uScriptLogic
{
	private UnityEngine.GameObject parentGameObject;

private uScript_GUI thisScriptsOnGuiListener;
	

	private bool m_RegisteredForEvents = false;
	/// <summary>
	/// Bound to the parent by SyncUnityHooks; every subscription and the DontDestroyOnLoad call go
	/// through it.
	/// </summary>
	private UnityEngine.GameObject owner_Connection_2 = null;
	UnityEngine.Object method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_target_1 = null;  
	
	void SyncUnityHooks()
	{
		SyncEventListeners();
	

		
		// Rebinds and subscribes only when the owner is unset or events are not registered.
		if ((null == owner_Connection_2) || (m_RegisteredForEvents == false))
		{
			owner_Connection_2 = parentGameObject;
			if (null != owner_Connection_2) // guard
			{
				uScript_Global proxy_Start_0 = owner_Connection_2.GetComponent<uScript_Global>();
				if (null == proxy_Start_0)
				{
					proxy_Start_0 = owner_Connection_2.AddComponent<uScript_Global>();
				}
				
				if (null != proxy_Start_0)
				{
					proxy_Start_0.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
					proxy_Start_0.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
				}
			}


		}

	}
	
	
	void RegisterForUnityHooks()
	{
		SyncEventListeners();

			

		// Needs an owner already bound; when there is none, nothing is subscribed here, and Start
		// subscribes instead because the owner is still null.
		if ((m_RegisteredForEvents == false) && (null != owner_Connection_2))
		{
			uScript_Global proxy_Start_0 = owner_Connection_2.GetComponent<uScript_Global>();
			if (null == proxy_Start_0)
			{
				proxy_Start_0 = owner_Connection_2.AddComponent<uScript_Global>();
			}
			
			if (null != proxy_Start_0)
			{
				proxy_Start_0.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
				proxy_Start_0.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
			}
		}

	}

	/// <summary>
	/// Empty, because this graph listens only to the owner's uScript_Global events.
	/// </summary>
	void SyncEventListeners()
	{

	}
	
	/// <summary>
	/// OnDisable clears the flag after this call, which lets the next OnEnable subscribe again.
	/// </summary>
	void UnregisterEventListeners()
	{
		if (null != owner_Connection_2)
		{
			uScript_Global proxy_Start_0 = owner_Connection_2.GetComponent<uScript_Global>();  
			if(null != proxy_Start_0)
			{
				proxy_Start_0.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
				proxy_Start_0.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
			}
		}
	}
	
	public override void SetParent(UnityEngine.GameObject g) 
	{
		parentGameObject = g;
		
		
	}

	public  void Awake()
	{
	}
	


	public  void Start()
	{
		
	

		SyncUnityHooks();
		m_RegisteredForEvents = true;

	}
	
	public  void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	
	

	}

	public  void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}

	public  void Update()
	{
		SyncEventListeners();
		

		

	}
	


	public  void OnDestroy()
	{
	}
	
	void Instance_uScriptStart_0(object o, System.EventArgs e)
	{
		Relay_uScriptStart_0();
	}
	
	void Instance_uScriptLateStart_0(object o, System.EventArgs e)
	{
		Relay_uScriptLateStart_0();
	}
	
	void Relay_uScriptStart_0()
	{
		Relay_DontDestroyOnLoad_1();
	}
	
	void Relay_uScriptLateStart_0()
	{
	}
	
	/// <summary>
	/// Runs only from the start event subscribed on this same owner, so the owner is already bound
	/// when it is handed to DontDestroyOnLoad.
	/// </summary>
	void Relay_DontDestroyOnLoad_1()
	{
		method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_target_1 = (UnityEngine.Object)owner_Connection_2;
		
		UnityEngine.Object.DontDestroyOnLoad(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_target_1);
	}
	

}
