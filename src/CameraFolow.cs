/*
 * Makes the owning object follow a target along X and tilt around Z, driven by update events from
 * the latest uScript master object. On each update event the target's X is clamped to
 * BorderMin..BorderMax, and a float lerp moves CameraMovePos toward it. The owner's position is
 * written from that value, and the gap between target X and CameraMovePos feeds a second lerp
 * whose value times CameraRotationMult becomes the owner's Z rotation. Every frame, Update steps
 * whichever lerps are still marked driven and reruns the same downstream steps. SetParent must run
 * before Start, because Start copies the parent into the owner reference used by every write.
 */
using UnityEngine;
using System.Collections.Generic; 
 
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class CameraFolow : uScriptLogic
{
	/// <summary>
	/// Set by SetParent and copied into owner_Connection_2 by SyncUnityHooks; that owner is the
	/// object whose position and rotation get written.
	/// </summary>
	private UnityEngine.GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Range the target's X is clamped to before the camera X follows it; with these defaults a
	/// target at X = 3.5 gives a goal of 2.0.
	/// </summary>
	public float BorderMax = 2.0f;
	public float BorderMin = -2.0f;
	/// <summary>
	/// Scales the lerped offset into Z degrees: an offset value of 1.5 with a multiplier of 2 gives
	/// a 3 degree rotation.
	/// </summary>
	public float CameraRotationMult = 1.0f;
	[UnityEngine.HideInInspector]
	public float CameraMovePos = (float) 0;
	/// <summary>
	/// Passed as the delta argument to both lerps on every Begin and Driven step.
	/// </summary>
	public float Delta = (float) 0;
	/// <summary>
	/// Must be assigned before the first update event, because its Transform is read with no null
	/// check on the object itself.
	/// </summary>
	public UnityEngine.GameObject FolowTarget;
	private UnityEngine.GameObject FolowTarget_previous;
	
	

	/// <summary>
	/// False until Start or OnEnable finishes and again after OnDisable; while false, the hook and
	/// listener syncs rerun their setup.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	/// <summary>
	/// Clamped target X, used as the end value of the position lerp.
	/// </summary>
	private float local_10_System_Single = (float)0;
	/// <summary>
	/// Raw target X minus CameraMovePos, used as the end value of the rotation lerp.
	/// </summary>
	private float local_17_System_Single = (float)0;
	/// <summary>
	/// Current value of the rotation lerp, also fed back in as its next start value.
	/// </summary>
	private float local_18_System_Single = (float)0;
	/// <summary>
	/// Z angle in degrees, equal to local_18 times CameraRotationMult.
	/// </summary>
	private float local_22_System_Single = (float)0;
	/// <summary>
	/// Raw X of the target, read on each update event.
	/// </summary>
	private float local_6_System_Single = (float)0;
	private UnityEngine.GameObject owner_Connection_2 = null;
	uScript_LerpFloat logic_uScript_LerpFloat_uScript_LerpFloat_0 = new uScript_LerpFloat();
	bool logic_uScript_LerpFloat_Interpolating_0 = true;
	bool logic_uScript_LerpFloat_Finished_0 = true;
	float logic_uScript_LerpFloat_startValue_0 = (float) 0;
	float logic_uScript_LerpFloat_endValue_0 = (float) 0;
	float logic_uScript_LerpFloat_delta_0 = (float) 0;
	float logic_uScript_LerpFloat_accuracy_0 = (float) 0;
	uScript_Lerper.LoopType logic_uScript_LerpFloat_loopType_0;
	float logic_uScript_LerpFloat_loopDelay_0 = (float) 0;
	int logic_uScript_LerpFloat_loopCount_0 = (int) 0;
	float logic_uScript_LerpFloat_currentValue_0 = (float) 0;
	/// <summary>
	/// Set true by Relay_Begin_0 and then replaced by each Driven result; while it is true, Update
	/// keeps stepping this lerp every frame.
	/// </summary>
	bool logic_uScript_LerpFloat_Driven_0 = false;
	uScriptAct_GetComponentsVector3 logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_5 = new uScriptAct_GetComponentsVector3( );
	UnityEngine.Vector3 logic_uScriptAct_GetComponentsVector3_InputVector3_5 = new UnityEngine.Vector3( );
	bool logic_uScriptAct_GetComponentsVector3_Out_5 = true;
	float logic_uScriptAct_GetComponentsVector3_X_5 = (float) 0;
	float logic_uScriptAct_GetComponentsVector3_Y_5 = (float) 0;
	float logic_uScriptAct_GetComponentsVector3_Z_5 = (float) 0;
	uScriptAct_SetComponentsVector3 logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_8 = new uScriptAct_SetComponentsVector3( );
	bool logic_uScriptAct_SetComponentsVector3_Out_8 = true;
	float logic_uScriptAct_SetComponentsVector3_X_8 = (float) 0;
	/// <summary>
	/// Only X is assigned before the node runs; Y and Z keep the 0 given here, since nothing in
	/// this class writes them.
	/// </summary>
	float logic_uScriptAct_SetComponentsVector3_Y_8 = (float) 0;
	float logic_uScriptAct_SetComponentsVector3_Z_8 = (float) 0;
	UnityEngine.Vector3 logic_uScriptAct_SetComponentsVector3_OutputVector3_8 = new UnityEngine.Vector3( );
	uScriptAct_ClampFloat logic_uScriptAct_ClampFloat_uScriptAct_ClampFloat_9 = new uScriptAct_ClampFloat( );
	bool logic_uScriptAct_ClampFloat_Out_9 = true;
	float logic_uScriptAct_ClampFloat_Target_9 = (float) 0;
	float logic_uScriptAct_ClampFloat_Min_9 = (float) 0;
	float logic_uScriptAct_ClampFloat_Max_9 = (float) 0;
	float logic_uScriptAct_ClampFloat_FloatResult_9 = (float) 0;
	int logic_uScriptAct_ClampFloat_IntResult_9 = (int) 0;
	uScript_LerpFloat logic_uScript_LerpFloat_uScript_LerpFloat_15 = new uScript_LerpFloat();
	bool logic_uScript_LerpFloat_Interpolating_15 = true;
	bool logic_uScript_LerpFloat_Finished_15 = true;
	float logic_uScript_LerpFloat_startValue_15 = (float) 0;
	float logic_uScript_LerpFloat_endValue_15 = (float) 0;
	float logic_uScript_LerpFloat_delta_15 = (float) 0;
	float logic_uScript_LerpFloat_accuracy_15 = (float) 0;
	uScript_Lerper.LoopType logic_uScript_LerpFloat_loopType_15;
	float logic_uScript_LerpFloat_loopDelay_15 = (float) 0;
	int logic_uScript_LerpFloat_loopCount_15 = (int) 0;
	float logic_uScript_LerpFloat_currentValue_15 = (float) 0;
	bool logic_uScript_LerpFloat_Driven_15 = false;
	uScriptAct_SubtractFloat logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_16 = new uScriptAct_SubtractFloat( );
	bool logic_uScriptAct_SubtractFloat_Out_16 = true;
	float logic_uScriptAct_SubtractFloat_A_16 = (float) 0;
	float logic_uScriptAct_SubtractFloat_B_16 = (float) 0;
	float logic_uScriptAct_SubtractFloat_FloatResult_16 = (float) 0;
	int logic_uScriptAct_SubtractFloat_IntResult_16 = (int) 0;
	uScriptAct_SetGameObjectRotation logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_19 = new uScriptAct_SetGameObjectRotation( );
	UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectRotation_Target_19 = new UnityEngine.GameObject[] {};
	bool logic_uScriptAct_SetGameObjectRotation_Out_19 = true;
	float logic_uScriptAct_SetGameObjectRotation_XDegrees_19 = (float) 0;
	float logic_uScriptAct_SetGameObjectRotation_YDegrees_19 = (float) 0;
	float logic_uScriptAct_SetGameObjectRotation_ZDegrees_19 = (float) 0;
	bool logic_uScriptAct_SetGameObjectRotation_IgnoreX_19 = (bool) false;
	bool logic_uScriptAct_SetGameObjectRotation_IgnoreY_19 = (bool) false;
	bool logic_uScriptAct_SetGameObjectRotation_IgnoreZ_19 = (bool) false;
	/// <summary>
	/// Rotation is applied in world space as an absolute angle, with X and Y left at their 0
	/// defaults.
	/// </summary>
	UnityEngine.Space logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_19 = UnityEngine.Space.World;
	bool logic_uScriptAct_SetGameObjectRotation_AsOffset_19 = (bool) false;
	uScriptAct_MultiplyFloat logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_20 = new uScriptAct_MultiplyFloat( );
	float[] logic_uScriptAct_MultiplyFloat_A_20 = new float[] {};
	float[] logic_uScriptAct_MultiplyFloat_B_20 = new float[] {};
	bool logic_uScriptAct_MultiplyFloat_Out_20 = true;
	float logic_uScriptAct_MultiplyFloat_FloatResult_20 = (float) 0;
	int logic_uScriptAct_MultiplyFloat_IntResult_20 = (int) 0;
	UnityEngine.GameObject event_UnityEngine_GameObject_Instance_14 = null;

	UnityEngine.Vector3 property_position_Detox_ScriptEditor_Parameter_position_1 = new UnityEngine.Vector3();
	
	/// <summary>
	/// Reads the owner's world position, or returns the zero vector if no Transform is found;
	/// owner_Connection_2 must already have been bound by SyncUnityHooks.
	/// </summary>
	UnityEngine.Vector3 property_position_Detox_ScriptEditor_Parameter_position_1_Get_Refresh()
	{

		UnityEngine.Transform cachedComponent = owner_Connection_2.GetComponent<UnityEngine.Transform>();
		
		if (null != cachedComponent)
		{
			return cachedComponent.position;
		}
		
		return new UnityEngine.Vector3();
	}
	
	/// <summary>
	/// Writes the staged position_1 value to the owner's Transform; Relay_In_8 assigns that value
	/// just before calling this.
	/// </summary>
	void property_position_Detox_ScriptEditor_Parameter_position_1_Set_Refresh()
	{
		UnityEngine.Transform cachedComponent = owner_Connection_2.GetComponent<UnityEngine.Transform>();

		if (null != cachedComponent)
		{
			cachedComponent.position = property_position_Detox_ScriptEditor_Parameter_position_1;
		}
	}
	UnityEngine.Vector3 property_position_Detox_ScriptEditor_Parameter_position_4 = new UnityEngine.Vector3();
	
	/// <summary>
	/// Returns FolowTarget's world position, or the zero vector if no Transform is found.
	/// </summary>
	UnityEngine.Vector3 property_position_Detox_ScriptEditor_Parameter_position_4_Get_Refresh()
	{

		UnityEngine.Transform cachedComponent = FolowTarget.GetComponent<UnityEngine.Transform>();
		
		if (null != cachedComponent)
		{
			return cachedComponent.position;
		}
		
		return new UnityEngine.Vector3();
	}
	
	void property_position_Detox_ScriptEditor_Parameter_position_4_Set_Refresh()
	{
		UnityEngine.Transform cachedComponent = FolowTarget.GetComponent<UnityEngine.Transform>();

		if (null != cachedComponent)
		{
			cachedComponent.position = property_position_Detox_ScriptEditor_Parameter_position_4;
		}
	}
	/// <summary>
	/// Called from Start. It subscribes to update events first, then binds owner_Connection_2 to
	/// the parent object, rebinding only when the owner is unset or events are not yet registered.
	/// </summary>
	void SyncUnityHooks()
	{
		SyncEventListeners();

	
		if (((UnityEngine.Object)FolowTarget_previous != (UnityEngine.Object)FolowTarget) || (m_RegisteredForEvents == false))
		{
			FolowTarget_previous = FolowTarget;
			
		}


		
		if ((null == owner_Connection_2) || (m_RegisteredForEvents == false))
		{
			owner_Connection_2 = parentGameObject;

		}
	}
	
	
	/// <summary>
	/// Called from OnEnable; unlike SyncUnityHooks it leaves owner_Connection_2 untouched, so the
	/// owner comes from Start or an earlier call.
	/// </summary>
	void RegisterForUnityHooks()
	{
		SyncEventListeners();

	

		if (((UnityEngine.Object)FolowTarget_previous != (UnityEngine.Object)FolowTarget) || (m_RegisteredForEvents == false))
		{
			FolowTarget_previous = FolowTarget;
			
		}


		
	}

	/// <summary>
	/// Runs from Start, OnEnable and every Update. When no master is cached or the graph is
	/// unregistered, it fetches uScript_MasterComponent.LatestMaster, gets or adds that object's
	/// uScript_Update component and subscribes all three handlers; if no master exists, the field
	/// stays null and the next call tries again.
	/// </summary>
	void SyncEventListeners()
	{
		if ((null == event_UnityEngine_GameObject_Instance_14) || (m_RegisteredForEvents == false))
		{
			event_UnityEngine_GameObject_Instance_14 = uScript_MasterComponent.LatestMaster;
	
			if (null != event_UnityEngine_GameObject_Instance_14) // guard
			{
				uScript_Update proxy_Instance_14 = event_UnityEngine_GameObject_Instance_14.GetComponent<uScript_Update>();
				if (null == proxy_Instance_14)
				{
					proxy_Instance_14 = event_UnityEngine_GameObject_Instance_14.AddComponent<uScript_Update>();
				}
	
				if (null != proxy_Instance_14)
				{
					proxy_Instance_14.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_14);
					proxy_Instance_14.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_14);
					proxy_Instance_14.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_14);
				}
			}


			
		}

	}
	
	/// <summary>
	/// Removing with a new delegate over the same method and instance matches the delegate added
	/// earlier, so the handlers come off the cached master's uScript_Update.
	/// </summary>
	void UnregisterEventListeners()
	{
		if (null != event_UnityEngine_GameObject_Instance_14)
		{
			uScript_Update proxy_Instance_14 = event_UnityEngine_GameObject_Instance_14.GetComponent<uScript_Update>();  
			if(null != proxy_Instance_14)
			{
				proxy_Instance_14.OnUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnUpdate_14);
				proxy_Instance_14.OnLateUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_14);
				proxy_Instance_14.OnFixedUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_14);
			}
		}
	}
	
	/// <summary>
	/// Hands the parent object to every node instance and stores it for SyncUnityHooks to copy into
	/// the owner reference.
	/// </summary>
	public override void SetParent(UnityEngine.GameObject g) 
	{
		parentGameObject = g;
		logic_uScript_LerpFloat_uScript_LerpFloat_0.SetParent(g);
		logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_5.SetParent(g);
		logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_8.SetParent(g);
		logic_uScriptAct_ClampFloat_uScriptAct_ClampFloat_9.SetParent(g);
		logic_uScript_LerpFloat_uScript_LerpFloat_15.SetParent(g);
		logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_16.SetParent(g);
		logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_19.SetParent(g);
		logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_20.SetParent(g);
		
		
		
	}

	public  void Awake()
	{
	}
	


	public  void Start()
	{
		
	

		SyncUnityHooks();
		// Set after the sync, so the unset-or-unregistered checks still pass on this first call.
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
		// Clearing the flag makes the next listener sync subscribe again.
		m_RegisteredForEvents = false;
	}

	/// <summary>
	/// The listener sync comes first, then each lerp still marked driven takes one Driven step.
	/// </summary>
	public  void Update()
	{
		SyncEventListeners();
		

		
		if ( logic_uScript_LerpFloat_Driven_0 )
		{
			Relay_Driven_0();
		}
		if ( logic_uScript_LerpFloat_Driven_15 )
		{
			Relay_Driven_15();
		}
	}
	


	public  void OnDestroy()
	{
	}
	
	/// <summary>
	/// These handlers only forward to relays; the late and fixed update relays do nothing.
	/// </summary>
	void Instance_OnUpdate_14(object o, System.EventArgs e)
	{
		Relay_OnUpdate_14();
	}
	
	void Instance_OnLateUpdate_14(object o, System.EventArgs e)
	{
		Relay_OnLateUpdate_14();
	}
	
	void Instance_OnFixedUpdate_14(object o, System.EventArgs e)
	{
		Relay_OnFixedUpdate_14();
	}
	
	/// <summary>
	/// Restarts the position lerp from CameraMovePos toward the clamped target using Delta, marks
	/// it driven, and takes its first value into CameraMovePos. Relay_In_8 runs once for each of
	/// Interpolating and Finished that is true, so when both hold, the position write and the
	/// rotation chain run twice.
	/// </summary>
	void Relay_Begin_0()
	{
		logic_uScript_LerpFloat_startValue_0 = CameraMovePos	/*System.Single*/;
		logic_uScript_LerpFloat_endValue_0 = local_10_System_Single	/*System.Single*/;
		logic_uScript_LerpFloat_delta_0 = Delta	/*System.Single*/;
		logic_uScript_LerpFloat_uScript_LerpFloat_0.Begin(
			logic_uScript_LerpFloat_startValue_0
			, logic_uScript_LerpFloat_endValue_0
			, logic_uScript_LerpFloat_delta_0
			, logic_uScript_LerpFloat_accuracy_0
			, logic_uScript_LerpFloat_loopType_0
			, logic_uScript_LerpFloat_loopDelay_0
			, logic_uScript_LerpFloat_loopCount_0
			, out logic_uScript_LerpFloat_currentValue_0
			);
		logic_uScript_LerpFloat_Driven_0 = true;
		CameraMovePos = (float)logic_uScript_LerpFloat_currentValue_0;
		logic_uScript_LerpFloat_Interpolating_0 = logic_uScript_LerpFloat_uScript_LerpFloat_0.Interpolating;
		logic_uScript_LerpFloat_Finished_0 = logic_uScript_LerpFloat_uScript_LerpFloat_0.Finished;
		bool test_0 = logic_uScript_LerpFloat_Interpolating_0;
		bool test_1 = logic_uScript_LerpFloat_Finished_0;
		if(test_0)
		{
			Relay_In_8();
		}
		if(test_1)
		{
			Relay_In_8();
		}
	}
	
	/// <summary>
	/// Per-frame step. Driven's return value is stored as the flag Update checks; when it is false
	/// nothing else happens here and Update stops calling this.
	/// </summary>
	void Relay_Driven_0()
	{
		logic_uScript_LerpFloat_startValue_0 = CameraMovePos;
		logic_uScript_LerpFloat_endValue_0 = local_10_System_Single	/*System.Single*/;
		logic_uScript_LerpFloat_delta_0 = Delta	/*System.Single*/;
		logic_uScript_LerpFloat_Driven_0 = logic_uScript_LerpFloat_uScript_LerpFloat_0.Driven(out logic_uScript_LerpFloat_currentValue_0);
		if ( logic_uScript_LerpFloat_Driven_0 == true )
		{
		CameraMovePos = (float)logic_uScript_LerpFloat_currentValue_0;
		logic_uScript_LerpFloat_Interpolating_0 = logic_uScript_LerpFloat_uScript_LerpFloat_0.Interpolating;
		logic_uScript_LerpFloat_Finished_0 = logic_uScript_LerpFloat_uScript_LerpFloat_0.Finished;
		bool test_0 = logic_uScript_LerpFloat_Interpolating_0;
		bool test_1 = logic_uScript_LerpFloat_Finished_0;
			if(test_0)
		{
				Relay_In_8();
		}
		if(test_1)
			{
				Relay_In_8();
			}
		}
		
	}
	
	/// <summary>
	/// Entry point of each update event: stores the target's X in local_6 and continues to clamping
	/// when the node reports Out.
	/// </summary>
	void Relay_In_5()
	{
		logic_uScriptAct_GetComponentsVector3_InputVector3_5 = property_position_Detox_ScriptEditor_Parameter_position_4_Get_Refresh();
		
		logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_5.In(logic_uScriptAct_GetComponentsVector3_InputVector3_5, out logic_uScriptAct_GetComponentsVector3_X_5, out logic_uScriptAct_GetComponentsVector3_Y_5, out logic_uScriptAct_GetComponentsVector3_Z_5);
		local_6_System_Single = logic_uScriptAct_GetComponentsVector3_X_5;
		logic_uScriptAct_GetComponentsVector3_Out_5 = logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_5.Out;
		bool test_0 = logic_uScriptAct_GetComponentsVector3_Out_5;
		if(test_0)
		{
			Relay_In_9();
		}
	}
	
	/// <summary>
	/// Places the owner at X = CameraMovePos with Y and Z from the _8 fields, then goes on to
	/// compute the rotation offset.
	/// </summary>
	void Relay_In_8()
	{
		logic_uScriptAct_SetComponentsVector3_X_8 = CameraMovePos	/*System.Single*/;
		logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_8.In(logic_uScriptAct_SetComponentsVector3_X_8, logic_uScriptAct_SetComponentsVector3_Y_8, logic_uScriptAct_SetComponentsVector3_Z_8, out logic_uScriptAct_SetComponentsVector3_OutputVector3_8);
		
		property_position_Detox_ScriptEditor_Parameter_position_1 = logic_uScriptAct_SetComponentsVector3_OutputVector3_8;
		property_position_Detox_ScriptEditor_Parameter_position_1_Set_Refresh();
		logic_uScriptAct_SetComponentsVector3_Out_8 = logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_8.Out;
		bool test_0 = logic_uScriptAct_SetComponentsVector3_Out_8;
		if(test_0)
		{
			Relay_In_16();
		}
	}
	
	/// <summary>
	/// Example: local_6 = -3.1 with the default borders gives local_10 = -2.0, which Relay_Begin_0
	/// then uses as its end value.
	/// </summary>
	void Relay_In_9()
	{
		logic_uScriptAct_ClampFloat_Target_9 = local_6_System_Single	/*System.Single*/;
		logic_uScriptAct_ClampFloat_Min_9 = BorderMin	/*System.Single*/;
		logic_uScriptAct_ClampFloat_Max_9 = BorderMax	/*System.Single*/;
		logic_uScriptAct_ClampFloat_uScriptAct_ClampFloat_9.In(logic_uScriptAct_ClampFloat_Target_9, logic_uScriptAct_ClampFloat_Min_9, logic_uScriptAct_ClampFloat_Max_9, out logic_uScriptAct_ClampFloat_FloatResult_9, out logic_uScriptAct_ClampFloat_IntResult_9);
		local_10_System_Single = logic_uScriptAct_ClampFloat_FloatResult_9;
		logic_uScriptAct_ClampFloat_Out_9 = logic_uScriptAct_ClampFloat_uScriptAct_ClampFloat_9.Out;
		bool test_0 = logic_uScriptAct_ClampFloat_Out_9;
		if(test_0)
		{
			Relay_Begin_0();
		}
	}
	
	void Relay_OnUpdate_14()
	{
		Relay_In_5();
	}
	
	void Relay_OnLateUpdate_14()
	{
	}
	
	void Relay_OnFixedUpdate_14()
	{
	}
	
	/// <summary>
	/// Starts the rotation lerp from its last value local_18 toward the offset local_17; unlike the
	/// position lerp, only Interpolating leads on to the multiply and rotate steps.
	/// </summary>
	void Relay_Begin_15()
	{
		logic_uScript_LerpFloat_startValue_15 = local_18_System_Single	/*System.Single*/;
		logic_uScript_LerpFloat_endValue_15 = local_17_System_Single	/*System.Single*/;
		logic_uScript_LerpFloat_delta_15 = Delta	/*System.Single*/;
		logic_uScript_LerpFloat_uScript_LerpFloat_15.Begin(
			logic_uScript_LerpFloat_startValue_15
			, logic_uScript_LerpFloat_endValue_15
			, logic_uScript_LerpFloat_delta_15
			, logic_uScript_LerpFloat_accuracy_15
			, logic_uScript_LerpFloat_loopType_15
			, logic_uScript_LerpFloat_loopDelay_15
			, logic_uScript_LerpFloat_loopCount_15
			, out logic_uScript_LerpFloat_currentValue_15
			);
		logic_uScript_LerpFloat_Driven_15 = true;
		local_18_System_Single = (float)logic_uScript_LerpFloat_currentValue_15;
		logic_uScript_LerpFloat_Interpolating_15 = logic_uScript_LerpFloat_uScript_LerpFloat_15.Interpolating;
		bool test_0 = logic_uScript_LerpFloat_Interpolating_15;
		if(test_0)
		{
			Relay_In_20();
		}
	}
	
	/// <summary>
	/// Same stepping as Relay_Driven_0, but for the rotation lerp: it updates local_18 and, while
	/// interpolating, the Z rotation.
	/// </summary>
	void Relay_Driven_15()
	{
		logic_uScript_LerpFloat_startValue_15 = local_18_System_Single;
		logic_uScript_LerpFloat_endValue_15 = local_17_System_Single	/*System.Single*/;
		logic_uScript_LerpFloat_delta_15 = Delta	/*System.Single*/;
		logic_uScript_LerpFloat_Driven_15 = logic_uScript_LerpFloat_uScript_LerpFloat_15.Driven(out logic_uScript_LerpFloat_currentValue_15);
		if ( logic_uScript_LerpFloat_Driven_15 == true )
		{
		local_18_System_Single = (float)logic_uScript_LerpFloat_currentValue_15;
		logic_uScript_LerpFloat_Interpolating_15 = logic_uScript_LerpFloat_uScript_LerpFloat_15.Interpolating;
		bool test_0 = logic_uScript_LerpFloat_Interpolating_15;
			if(test_0)
		{
				Relay_In_20();
		}
		}
		
	}
	
	/// <summary>
	/// The offset is the raw, unclamped target X minus the updated CameraMovePos, so a target at
	/// 3.5 with the camera at 2.0 gives an offset of 1.5.
	/// </summary>
	void Relay_In_16()
	{
		logic_uScriptAct_SubtractFloat_A_16 = local_6_System_Single	/*System.Single*/;
		logic_uScriptAct_SubtractFloat_B_16 = CameraMovePos	/*System.Single*/;
		logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_16.In(logic_uScriptAct_SubtractFloat_A_16, logic_uScriptAct_SubtractFloat_B_16, out logic_uScriptAct_SubtractFloat_FloatResult_16, out logic_uScriptAct_SubtractFloat_IntResult_16);
		local_17_System_Single = logic_uScriptAct_SubtractFloat_FloatResult_16;
		logic_uScriptAct_SubtractFloat_Out_16 = logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_16.Out;
		bool test_0 = logic_uScriptAct_SubtractFloat_Out_16;
		if(test_0)
		{
			Relay_Begin_15();
		}
	}
	
	/// <summary>
	/// Wraps the owner in a one-element array and sets its world Z rotation to local_22 degrees as
	/// an absolute value.
	/// </summary>
	void Relay_In_19()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> temp_0 = new System.Collections.Generic.List<UnityEngine.GameObject>();
		temp_0.Add(owner_Connection_2);
		logic_uScriptAct_SetGameObjectRotation_Target_19 = temp_0.ToArray();
		logic_uScriptAct_SetGameObjectRotation_ZDegrees_19 = local_22_System_Single	/*System.Single*/;
		logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_19.In(logic_uScriptAct_SetGameObjectRotation_Target_19, logic_uScriptAct_SetGameObjectRotation_XDegrees_19, logic_uScriptAct_SetGameObjectRotation_YDegrees_19, logic_uScriptAct_SetGameObjectRotation_ZDegrees_19, logic_uScriptAct_SetGameObjectRotation_IgnoreX_19, logic_uScriptAct_SetGameObjectRotation_IgnoreY_19, logic_uScriptAct_SetGameObjectRotation_IgnoreZ_19, logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_19, logic_uScriptAct_SetGameObjectRotation_AsOffset_19);
		logic_uScriptAct_SetGameObjectRotation_Out_19 = logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_19.Out;
	}
	
	/// <summary>
	/// Both factors are wrapped as single-element arrays; local_18 = 1.5 with CameraRotationMult =
	/// 2 gives 3, which Relay_In_19 applies.
	/// </summary>
	void Relay_In_20()
	{
		System.Collections.Generic.List<float> temp_0 = new System.Collections.Generic.List<float>();
		temp_0.Add(local_18_System_Single);
		logic_uScriptAct_MultiplyFloat_A_20 = temp_0.ToArray();
		System.Collections.Generic.List<float> temp_1 = new System.Collections.Generic.List<float>();
		temp_1.Add(CameraRotationMult);
		logic_uScriptAct_MultiplyFloat_B_20 = temp_1.ToArray();
		logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_20.In(logic_uScriptAct_MultiplyFloat_A_20, logic_uScriptAct_MultiplyFloat_B_20, out logic_uScriptAct_MultiplyFloat_FloatResult_20, out logic_uScriptAct_MultiplyFloat_IntResult_20);
		local_22_System_Single = logic_uScriptAct_MultiplyFloat_FloatResult_20;
		logic_uScriptAct_MultiplyFloat_Out_20 = logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_20.Out;
		bool test_0 = logic_uScriptAct_MultiplyFloat_Out_20;
		if(test_0)
		{
			Relay_In_19();
		}
	}
	

}
