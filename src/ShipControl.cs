/*
 * Moves the object this graph is attached to toward the mouse cursor projected into the world, and
 * loads a level by index on a middle-click. The lifecycle methods hook the class onto the latest
 * uScript master object. That object's input component raises KeyEvent, which drives the mouse
 * chain. Its update component raises OnUpdate, which restarts a Vector3 lerp from the owner's
 * current position toward the stored target. While Mouse0 is held, the chain measures the
 * owner-to-camera distance, reads the mouse position, converts it to a world point, scales it by
 * positionMult, offsets it by PosOffset and stores the result as the move target. Update then
 * steps the lerp every frame while it reports Driven and writes each value to the owner's
 * Transform.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
public class ShipControl : uScriptLogic
{
	/// <summary>
	/// Set by SetParent and copied into owner_Connection_3 by SyncUnityHooks. It is the object
	/// whose position the lerp drives.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// False until OnEnable or Start sets it, and false again after OnDisable. While it is false,
	/// the sync methods redo every lookup and subscription, whatever is already cached.
	/// </summary>
	private bool m_RegisteredForEvents;

	/// <summary>
	/// Found by the name GameCamera. It is the far end of the distance that Relay_In_11 measures
	/// from the owner.
	/// </summary>
	private GameObject local_12_UnityEngine_GameObject;
	private GameObject local_12_UnityEngine_GameObject_previous;
	/// <summary>
	/// Owner-to-camera distance written by Relay_In_11 and passed by Relay_In_7 as the distance
	/// argument of the screen-to-world node.
	/// </summary>
	private float local_13_System_Single;
	/// <summary>
	/// Camera component of the GameCamera object. It stays null if that object is not found.
	/// </summary>
	private Camera local_8_UnityEngine_Camera;
	/// <summary>
	/// Object moved by the lerp. Both position helpers call GetComponent on it, so it must be set
	/// before any update relay runs.
	/// </summary>
	private GameObject owner_Connection_3;

	private float logic_uScript_LerpVector3_accuracy_4;
	private uScript_Lerper.LoopType logic_uScript_LerpVector3_loopType_4;
	private float logic_uScript_LerpVector3_loopDelay_4;
	private int logic_uScript_LerpVector3_loopCount_4;
	private Vector3 logic_uScript_LerpVector3_currentValue_4;
	private bool logic_uScript_LerpVector3_Driven_4;
	private float logic_veldaNo_CameraScreenToWorldPoint_distance_7;
	private Vector3 logic_veldaNo_CameraScreenToWorldPoint_worldPoint_7;
	private bool logic_uScriptAct_GetMousePosition_InvertY_9;
	private Vector2 logic_uScriptAct_GetMousePosition_positionV2_9;
	private float logic_uScriptAct_GetMousePosition_XPosition_9;
	private float logic_uScriptAct_GetMousePosition_YPosition_9;
	private Vector3 logic_uScriptAct_GetMousePosition_position_9;
	private GameObject logic_uScriptAct_GetDistance_A_11;
	private GameObject logic_uScriptAct_GetDistance_B_11;
	private float logic_uScriptAct_GetDistance_Distance_11;
	private Vector3 logic_uScriptAct_MultiplyVector3_Result_14;
	private Vector3 logic_uScriptAct_AddVector3_Result_17;
	private int logic_uScriptAct_LoadLevelByIndex_index_47;
	private GameObject event_UnityEngine_GameObject_Instance_1;
	private GameObject event_UnityEngine_GameObject_Instance_2;

	private Vector2 local_10_UnityEngine_Vector2 = new Vector2(0f, 0f);
	private Vector3 local_15_UnityEngine_Vector3 = new Vector3(0f, 0f, 0f);
	private Vector3 local_18_UnityEngine_Vector3 = new Vector3(0f, 0f, 0f);
	/// <summary>
	/// End value of the lerp. Only Relay_In_17 rewrites it, so until the Mouse0 chain first
	/// completes, the lerp targets the zero vector.
	/// </summary>
	private Vector3 local_Move_to_UnityEngine_Vector3 = new Vector3(0f, 0f, 0f);

	/// <summary>
	/// Second operand of the multiply node, applied to the projected world point in Relay_In_14.
	/// </summary>
	public Vector3 positionMult = new Vector3(1,0,-1);
	
	/// <summary>
	/// Added to the scaled point in Relay_In_17 to give the final move target.
	/// </summary>
	public Vector3 PosOffset = new Vector3(0,0,0);

	private uScriptAct_OnInputEventFilter logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_0 = new uScriptAct_OnInputEventFilter();
	/// <summary>
	/// Left mouse button. The move chain continues only when this filter reports KeyHeld.
	/// </summary>
	private KeyCode logic_uScriptAct_OnInputEventFilter_KeyCode_0 = KeyCode.Mouse0;
	private bool logic_uScriptAct_OnInputEventFilter_KeyDown_0 = true;
	private bool logic_uScriptAct_OnInputEventFilter_KeyHeld_0 = true;
	private bool logic_uScriptAct_OnInputEventFilter_KeyUp_0 = true;

	private uScript_LerpVector3 logic_uScript_LerpVector3_uScript_LerpVector3_4 = new uScript_LerpVector3();
	private Vector3 logic_uScript_LerpVector3_startValue_4 = default(Vector3);
	private Vector3 logic_uScript_LerpVector3_endValue_4 = default(Vector3);
	/// <summary>
	/// Passed to Begin as the lerp delta on every restart.
	/// </summary>
	private float logic_uScript_LerpVector3_delta_4 = 8f;
	private bool logic_uScript_LerpVector3_Interpolating_4 = true;
	private bool logic_uScript_LerpVector3_Finished_4 = true;

	private veldaNo_CameraScreenToWorldPoint logic_veldaNo_CameraScreenToWorldPoint_veldaNo_CameraScreenToWorldPoint_7 = new veldaNo_CameraScreenToWorldPoint();
	/// <summary>
	/// Typed as object so it can hold the Camera and the Vector2 assigned in Relay_In_7. The
	/// initial values are replaced before each call.
	/// </summary>
	private object logic_veldaNo_CameraScreenToWorldPoint_objectCamera_7 = string.Empty;
	private object logic_veldaNo_CameraScreenToWorldPoint_objectPosition_7 = string.Empty;
	private bool logic_veldaNo_CameraScreenToWorldPoint_Out_7 = true;

	private uScriptAct_GetMousePosition logic_uScriptAct_GetMousePosition_uScriptAct_GetMousePosition_9 = new uScriptAct_GetMousePosition();
	private bool logic_uScriptAct_GetMousePosition_Out_9 = true;

	private uScriptAct_GetDistance logic_uScriptAct_GetDistance_uScriptAct_GetDistance_11 = new uScriptAct_GetDistance();
	private bool logic_uScriptAct_GetDistance_Out_11 = true;

	private uScriptAct_MultiplyVector3 logic_uScriptAct_MultiplyVector3_uScriptAct_MultiplyVector3_14 = new uScriptAct_MultiplyVector3();
	private Vector3[] logic_uScriptAct_MultiplyVector3_A_14 = new Vector3[0];
	private Vector3[] logic_uScriptAct_MultiplyVector3_B_14 = new Vector3[0];
	private bool logic_uScriptAct_MultiplyVector3_Out_14 = true;

	private uScriptAct_AddVector3 logic_uScriptAct_AddVector3_uScriptAct_AddVector3_17 = new uScriptAct_AddVector3();
	private Vector3[] logic_uScriptAct_AddVector3_A_17 = new Vector3[0];
	private Vector3[] logic_uScriptAct_AddVector3_B_17 = new Vector3[0];
	private bool logic_uScriptAct_AddVector3_Out_17 = true;

	private uScriptAct_OnInputEventFilter logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_45 = new uScriptAct_OnInputEventFilter();
	/// <summary>
	/// Middle mouse button. A KeyDown from this filter leads to the level load.
	/// </summary>
	private KeyCode logic_uScriptAct_OnInputEventFilter_KeyCode_45 = KeyCode.Mouse2;
	private bool logic_uScriptAct_OnInputEventFilter_KeyDown_45 = true;
	private bool logic_uScriptAct_OnInputEventFilter_KeyHeld_45 = true;
	private bool logic_uScriptAct_OnInputEventFilter_KeyUp_45 = true;

	private uScriptAct_LoadLevelByIndex logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_47 = new uScriptAct_LoadLevelByIndex();
	private bool logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_47 = true;
	private bool logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_47 = true;
	private bool logic_uScriptAct_LoadLevelByIndex_Out_47 = true;

	private Vector3 property_position_Detox_ScriptEditor_Parameter_position_5 = default(Vector3);

	/// <summary>
	/// Reads the owner's world position, and falls back to the zero vector when GetComponent
	/// returns no Transform.
	/// </summary>
	private Vector3 property_position_Detox_ScriptEditor_Parameter_position_5_Get_Refresh()
	{
		Transform ownerTransform = owner_Connection_3.GetComponent<Transform>();
		if (null != ownerTransform)
		{
			return ownerTransform.position;
		}
		return default(Vector3);
	}

	/// <summary>
	/// Pushes the cached position field onto the owner's Transform, so callers must assign that
	/// field first.
	/// </summary>
	private void property_position_Detox_ScriptEditor_Parameter_position_5_Set_Refresh()
	{
		Transform ownerTransform = owner_Connection_3.GetComponent<Transform>();
		if (null != ownerTransform)
		{
			ownerTransform.position = property_position_Detox_ScriptEditor_Parameter_position_5;
		}
	}

	/// <summary>
	/// Full sync used by Start: it subscribes events, then resolves the camera, the GameCamera
	/// object and the owner. Each lookup runs when its field is null or the flag is false. Unity
	/// calls OnEnable before Start, so by Start the flag is already true, and the null fields are
	/// what trigger these lookups.
	/// </summary>
	private void SyncUnityHooks()
	{
		SyncEventListeners();
		// GameObject.Find returns null for a missing or inactive object, and in that case the
		// camera stays unset.
		if (null == local_8_UnityEngine_Camera || !m_RegisteredForEvents)
		{
			GameObject cameraObject = GameObject.Find("GameCamera");
			if (null != cameraObject)
			{
				local_8_UnityEngine_Camera = cameraObject.GetComponent<Camera>();
			}
		}
		if (null == local_12_UnityEngine_GameObject || !m_RegisteredForEvents)
		{
			local_12_UnityEngine_GameObject = GameObject.Find("GameCamera");
		}
		if (local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject || !m_RegisteredForEvents)
		{
			local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
		}
		// The owner is taken from parentGameObject, so SetParent must already have run or the
		// owner stays null.
		if (null == owner_Connection_3 || !m_RegisteredForEvents)
		{
			owner_Connection_3 = parentGameObject;
		}
	}

	/// <summary>
	/// Used by OnEnable, it only resubscribes events. The camera and owner keep the values they had
	/// when the component was disabled.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		SyncEventListeners();
		if (local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject || !m_RegisteredForEvents)
		{
			local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
		}
	}

	/// <summary>
	/// Update also calls this every frame, so a master that appears later is still picked up. The
	/// null-or-unregistered guard prevents repeat subscriptions: with the flag true and the
	/// instance cached, nothing is added again. For example, after OnDisable removes the handlers
	/// and clears the flag, the call from OnEnable sees the flag false, subscribes once, and then
	/// the flag is set true.
	/// </summary>
	private void SyncEventListeners()
	{
		if (null == event_UnityEngine_GameObject_Instance_1 || !m_RegisteredForEvents)
		{
			event_UnityEngine_GameObject_Instance_1 = uScript_MasterComponent.LatestMaster;
			if (null != event_UnityEngine_GameObject_Instance_1)
			{
				uScript_Input inputComponent = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Input>();
				// Adds the input component to the master when it is missing, so that KeyEvent can
				// be subscribed.
				if (null == inputComponent)
				{
					inputComponent = event_UnityEngine_GameObject_Instance_1.AddComponent<uScript_Input>();
				}
				if (null != inputComponent)
				{
					inputComponent.KeyEvent += Instance_KeyEvent_1;
				}
			}
		}
		if (null == event_UnityEngine_GameObject_Instance_2 || !m_RegisteredForEvents)
		{
			event_UnityEngine_GameObject_Instance_2 = uScript_MasterComponent.LatestMaster;
			if (null != event_UnityEngine_GameObject_Instance_2)
			{
				uScript_Update updateComponent = event_UnityEngine_GameObject_Instance_2.GetComponent<uScript_Update>();
				if (null == updateComponent)
				{
					updateComponent = event_UnityEngine_GameObject_Instance_2.AddComponent<uScript_Update>();
				}
				if (null != updateComponent)
				{
					updateComponent.OnUpdate += Instance_OnUpdate_2;
					updateComponent.OnLateUpdate += Instance_OnLateUpdate_2;
					updateComponent.OnFixedUpdate += Instance_OnFixedUpdate_2;
				}
			}
		}
	}

	/// <summary>
	/// Removes the handlers from the cached master objects but keeps the references. A later sync
	/// reads LatestMaster again only because the flag is false.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if (null != event_UnityEngine_GameObject_Instance_1)
		{
			uScript_Input inputComponent = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Input>();
			if (null != inputComponent)
			{
				inputComponent.KeyEvent -= Instance_KeyEvent_1;
			}
		}
		if (null != event_UnityEngine_GameObject_Instance_2)
		{
			uScript_Update updateComponent = event_UnityEngine_GameObject_Instance_2.GetComponent<uScript_Update>();
			if (null != updateComponent)
			{
				updateComponent.OnUpdate -= Instance_OnUpdate_2;
				updateComponent.OnLateUpdate -= Instance_OnLateUpdate_2;
				updateComponent.OnFixedUpdate -= Instance_OnFixedUpdate_2;
			}
		}
	}

	/// <summary>
	/// Stores the parent and hands the same object to every node instance.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_0.SetParent(g);
		logic_uScript_LerpVector3_uScript_LerpVector3_4.SetParent(g);
		logic_veldaNo_CameraScreenToWorldPoint_veldaNo_CameraScreenToWorldPoint_7.SetParent(g);
		logic_uScriptAct_GetMousePosition_uScriptAct_GetMousePosition_9.SetParent(g);
		logic_uScriptAct_GetDistance_uScriptAct_GetDistance_11.SetParent(g);
		logic_uScriptAct_MultiplyVector3_uScriptAct_MultiplyVector3_14.SetParent(g);
		logic_uScriptAct_AddVector3_uScriptAct_AddVector3_17.SetParent(g);
		logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_45.SetParent(g);
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_47.SetParent(g);
	}

	public void Awake()
	{
		// Subscribed here and removed in OnDestroy rather than in OnEnable and OnDisable, so the
		// subscription lasts while the component is disabled.
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_47.Loaded += uScriptAct_LoadLevelByIndex_Loaded_47;
	}

	// Use this for initialization
	public void Start () 
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}

	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}

	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	/// <summary>
	/// Retries the subscriptions, advances the level-load node, then steps the lerp only while its
	/// last call reported Driven.
	/// </summary>
	public void Update ()
	{
		SyncEventListeners();
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_47.Update();
		if (logic_uScript_LerpVector3_Driven_4)
		{
			Relay_Driven_4();
		}
	}

	public void OnDestroy()
	{
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_47.Loaded -= uScriptAct_LoadLevelByIndex_Loaded_47;
	}

	/// <summary>
	/// These handlers only forward to the relay methods, which hold the graph's logic.
	/// </summary>
	private void Instance_KeyEvent_1(object o, System.EventArgs e)
	{
		Relay_KeyEvent_1();
	}

	private void Instance_OnUpdate_2(object o, System.EventArgs e)
	{
		Relay_OnUpdate_2();
	}

	private void Instance_OnLateUpdate_2(object o, System.EventArgs e)
	{
		Relay_OnLateUpdate_2();
	}

	private void Instance_OnFixedUpdate_2(object o, System.EventArgs e)
	{
		Relay_OnFixedUpdate_2();
	}

	private void uScriptAct_LoadLevelByIndex_Loaded_47(object o, System.EventArgs e)
	{
		Relay_Loaded_47();
	}

	private void Relay_In_0()
	{
		logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_0.In(logic_uScriptAct_OnInputEventFilter_KeyCode_0);
		if (logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_0.KeyHeld)
		{
			Relay_In_11();
		}
	}

	/// <summary>
	/// Each key event passes through both filters in turn: first the left-button move chain, then
	/// the middle-button load check.
	/// </summary>
	private void Relay_KeyEvent_1()
	{
		Relay_In_0();
		Relay_In_45();
	}

	/// <summary>
	/// Each update event restarts the lerp from the owner's current position. A target changed by
	/// the mouse chain therefore takes effect on the next update.
	/// </summary>
	private void Relay_OnUpdate_2()
	{
		Relay_Begin_4();
	}

	private void Relay_OnLateUpdate_2()
	{
	}

	private void Relay_OnFixedUpdate_2()
	{
	}

	/// <summary>
	/// Begin yields a first interpolated value, which is applied at once. Setting Driven makes
	/// Update keep stepping the lerp.
	/// </summary>
	private void Relay_Begin_4()
	{
		logic_uScript_LerpVector3_startValue_4 = property_position_Detox_ScriptEditor_Parameter_position_5_Get_Refresh();
		logic_uScript_LerpVector3_endValue_4 = local_Move_to_UnityEngine_Vector3;
		logic_uScript_LerpVector3_uScript_LerpVector3_4.Begin(logic_uScript_LerpVector3_startValue_4, logic_uScript_LerpVector3_endValue_4, logic_uScript_LerpVector3_delta_4, logic_uScript_LerpVector3_accuracy_4, logic_uScript_LerpVector3_loopType_4, logic_uScript_LerpVector3_loopDelay_4, logic_uScript_LerpVector3_loopCount_4, out logic_uScript_LerpVector3_currentValue_4);
		logic_uScript_LerpVector3_Driven_4 = true;
		property_position_Detox_ScriptEditor_Parameter_position_5 = logic_uScript_LerpVector3_currentValue_4;
		property_position_Detox_ScriptEditor_Parameter_position_5_Set_Refresh();
	}

	/// <summary>
	/// Driven takes no start or end arguments and advances the lerp set up by the last Begin. When
	/// it returns false, the position is left unchanged and Update stops calling this until the
	/// next Begin.
	/// </summary>
	private void Relay_Driven_4()
	{
		logic_uScript_LerpVector3_startValue_4 = property_position_Detox_ScriptEditor_Parameter_position_5_Get_Refresh();
		logic_uScript_LerpVector3_endValue_4 = local_Move_to_UnityEngine_Vector3;
		logic_uScript_LerpVector3_Driven_4 = logic_uScript_LerpVector3_uScript_LerpVector3_4.Driven(out logic_uScript_LerpVector3_currentValue_4);
		if (logic_uScript_LerpVector3_Driven_4)
		{
			property_position_Detox_ScriptEditor_Parameter_position_5 = logic_uScript_LerpVector3_currentValue_4;
			property_position_Detox_ScriptEditor_Parameter_position_5_Set_Refresh();
		}
	}

	/// <summary>
	/// Feeds the GameCamera, the mouse position and the owner-to-camera distance to the
	/// screen-to-world node. The world point is stored even when Out is false, but the chain
	/// continues only on Out.
	/// </summary>
	private void Relay_In_7()
	{
		logic_veldaNo_CameraScreenToWorldPoint_objectCamera_7 = local_8_UnityEngine_Camera;
		logic_veldaNo_CameraScreenToWorldPoint_objectPosition_7 = local_10_UnityEngine_Vector2;
		logic_veldaNo_CameraScreenToWorldPoint_distance_7 = local_13_System_Single;
		logic_veldaNo_CameraScreenToWorldPoint_veldaNo_CameraScreenToWorldPoint_7.In(logic_veldaNo_CameraScreenToWorldPoint_objectCamera_7, logic_veldaNo_CameraScreenToWorldPoint_objectPosition_7, logic_veldaNo_CameraScreenToWorldPoint_distance_7, out logic_veldaNo_CameraScreenToWorldPoint_worldPoint_7);
		local_15_UnityEngine_Vector3 = logic_veldaNo_CameraScreenToWorldPoint_worldPoint_7;
		if (logic_veldaNo_CameraScreenToWorldPoint_veldaNo_CameraScreenToWorldPoint_7.Out)
		{
			Relay_In_14();
		}
	}

	/// <summary>
	/// Only positionV2 is kept, and the other outputs are discarded. InvertY is never assigned, so
	/// it stays false.
	/// </summary>
	private void Relay_In_9()
	{
		logic_uScriptAct_GetMousePosition_uScriptAct_GetMousePosition_9.In(logic_uScriptAct_GetMousePosition_InvertY_9, out logic_uScriptAct_GetMousePosition_positionV2_9, out logic_uScriptAct_GetMousePosition_XPosition_9, out logic_uScriptAct_GetMousePosition_YPosition_9, out logic_uScriptAct_GetMousePosition_position_9);
		local_10_UnityEngine_Vector2 = logic_uScriptAct_GetMousePosition_positionV2_9;
		if (logic_uScriptAct_GetMousePosition_uScriptAct_GetMousePosition_9.Out)
		{
			Relay_In_7();
		}
	}

	/// <summary>
	/// First step of the move chain. It measures from the owner to the GameCamera object, and that
	/// distance becomes the distance argument in Relay_In_7.
	/// </summary>
	private void Relay_In_11()
	{
		logic_uScriptAct_GetDistance_A_11 = owner_Connection_3;
		if (local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject || !m_RegisteredForEvents)
		{
			local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
		}
		logic_uScriptAct_GetDistance_B_11 = local_12_UnityEngine_GameObject;
		logic_uScriptAct_GetDistance_uScriptAct_GetDistance_11.In(logic_uScriptAct_GetDistance_A_11, logic_uScriptAct_GetDistance_B_11, out logic_uScriptAct_GetDistance_Distance_11);
		local_13_System_Single = logic_uScriptAct_GetDistance_Distance_11;
		if (logic_uScriptAct_GetDistance_uScriptAct_GetDistance_11.Out)
		{
			Relay_In_9();
		}
	}

	/// <summary>
	/// Wraps the world point and positionMult in one-element arrays, the form the multiply node
	/// takes. Its result becomes the input to Relay_In_17.
	/// </summary>
	private void Relay_In_14()
	{
		List<Vector3> mousePositions = new List<Vector3>();
		mousePositions.Add(local_15_UnityEngine_Vector3);
		logic_uScriptAct_MultiplyVector3_A_14 = mousePositions.ToArray();
		List<Vector3> multipliers = new List<Vector3>();
		multipliers.Add(positionMult);
		logic_uScriptAct_MultiplyVector3_B_14 = multipliers.ToArray();
		logic_uScriptAct_MultiplyVector3_uScriptAct_MultiplyVector3_14.In(logic_uScriptAct_MultiplyVector3_A_14, logic_uScriptAct_MultiplyVector3_B_14, out logic_uScriptAct_MultiplyVector3_Result_14);
		local_18_UnityEngine_Vector3 = logic_uScriptAct_MultiplyVector3_Result_14;
		if (logic_uScriptAct_MultiplyVector3_uScriptAct_MultiplyVector3_14.Out)
		{
			Relay_In_17();
		}
	}

	/// <summary>
	/// Last step of the chain, which adds PosOffset and stores the target. It starts no motion
	/// itself; the next OnUpdate relay begins the lerp toward the new target.
	/// </summary>
	private void Relay_In_17()
	{
		List<Vector3> scaledPositions = new List<Vector3>();
		scaledPositions.Add(local_18_UnityEngine_Vector3);
		logic_uScriptAct_AddVector3_A_17 = scaledPositions.ToArray();
		List<Vector3> offsets = new List<Vector3>();
		offsets.Add(PosOffset);
		logic_uScriptAct_AddVector3_B_17 = offsets.ToArray();
		logic_uScriptAct_AddVector3_uScriptAct_AddVector3_17.In(logic_uScriptAct_AddVector3_A_17, logic_uScriptAct_AddVector3_B_17, out logic_uScriptAct_AddVector3_Result_17);
		local_Move_to_UnityEngine_Vector3 = logic_uScriptAct_AddVector3_Result_17;
	}

	/// <summary>
	/// Only the KeyDown output of the middle-button filter leads to the load.
	/// </summary>
	private void Relay_In_45()
	{
		logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_45.In(logic_uScriptAct_OnInputEventFilter_KeyCode_45);
		if (logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_45.KeyDown)
		{
			Relay_In_47();
		}
	}

	private void Relay_Loaded_47()
	{
	}

	/// <summary>
	/// Passes the index field, which nothing in this class assigns, so it stays at its default of
	/// 0. The destroy and blocking flags are passed along with it.
	/// </summary>
	private void Relay_In_47()
	{
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_47.In(logic_uScriptAct_LoadLevelByIndex_index_47, logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_47, logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_47);
	}
}
