/*
 * Runs one pooled projectile. On each global update event it moves its owner forward at SPEED. If
 * the move node reports Out, it checks whether ART is visible from the Main Camera. A not-visible
 * result is sent into a gate, and the gate's Out event adds the owner to the pool's POOL_OBJ list
 * and turns it off through the Toggle node. A collision entering the owner emits one particle from
 * impactFX at the owner's position and then takes the same return-to-pool path. SetParent supplies
 * the owner and Awake wires the node callbacks. OnEnable and Start bind scene objects and
 * subscribe to update and collision events, and OnDisable unsubscribes them. Every node call
 * passes through a recursion counter and CheckDebugBreak, which can pause the editor and resume
 * the saved node on the next Update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each graph node is held as a logic object plus one field per input or output socket. A relay
/// method fills those fields just before calling the node, then reads the node object's outputs to
/// choose the next relay.
/// </summary>
[Serializable]
[FriendlyName("Untitled","")]
[NodePath("Graphs")]

public class BULLET : uScriptLogic
{
    /// <summary>
    /// The relay guards compare the count before incrementing it. So 1000 node relays run within
    /// one event chain, and the 1001st logs the loop error instead of running.
    /// </summary>
    private const int MaxRelayCallCount = 1000;

    /// <summary>
    /// This is the signature of a saved relay method. CheckDebugBreak stores one in
    /// m_ContinueExecution so that Update can re-enter the node where execution paused.
    /// </summary>
    private delegate void ContinueExecution();

    /// <summary>
    /// This is the owner given to SetParent. SyncUnityHooks copies it into owner_Connection_1 and
    /// owner_Connection_4, which makes it the object that is moved, toggled, listed and watched for
    /// collisions.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// This flag is false until OnEnable or Start has run, and it is false again after OnDisable.
    /// While it is false, every bind or subscribe condition below evaluates true, so objects are
    /// re-found and handlers attached. Once it is set, those steps run only for fields that are
    /// still null, which prevents duplicate event subscriptions on repeated syncs.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    // pointer to a function to jump to if this script was in a Delayed state.
    ContinueExecution m_ContinueExecution = null;
    
    // flag to indicate this script should Break during its next update check
    private bool m_Breakpoint = false;
    /// <summary>
    /// Counts relays since the current event chain began. Entry handlers reset it when it is under
    /// MaxRelayCallCount. Every node relay increments it, but the update and collision relays (_0
    /// and _3) do not.
    /// </summary>
    private int relayCallCount;
    // External Variables
    
    public GameObject ART;
    /// <summary>
    /// Holds the ART value last seen by a sync. The comparisons below only copy ART into this
    /// field; no lookup or rebinding follows from a change.
    /// </summary>
    private GameObject ART_previous;
    /// <summary>
    /// Holds the Camera component found on the scene object named Main Camera. It stays at its
    /// previous value when that object is missing, and it is handed to the visibility node as its
    /// camera.
    /// </summary>
    private UnityEngine.Camera local_13_UnityEngine_Camera;
    /// <summary>
    /// Scene object found by the name impactFX. Relay_Emit_11 takes its ParticleSystem for the
    /// impact particle.
    /// </summary>
    private UnityEngine.GameObject local_impactFX_UnityEngine_GameObject;
    private UnityEngine.GameObject local_impactFX_UnityEngine_GameObject_previous;
    
    /// <summary>
    /// Pool holder whose POOL_MANAGER_Component POOL_OBJ array is the list that the list node
    /// edits. Before registration it is looked up by the name BULETS POOL.
    /// </summary>
    public GameObject MY_POOL;
    private GameObject MY_POOL_previous;
    
    /// <summary>
    /// The speed of the bullet.
    /// </summary>
    public float SPEED;
    /// <summary>
    /// Movement target, bound to parentGameObject during SyncUnityHooks with no event subscription
    /// attached.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_1;
    /// <summary>
    /// The owner used for collision events, the Toggle and list targets, and the emit position. The
    /// collision handlers are attached where this field is bound.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_4;

    // Node and Logic
    // '(none)'
    
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_7 = new uScriptAct_Toggle( );
    /// <summary>
    /// Rebuilt as a one-element array holding owner_Connection_4 before each Toggle call, so the
    /// Toggle node only ever acts on the owner.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_7 = new UnityEngine.GameObject[] {};
    // False = affect GameObject plus all children, True = only affect target GameObject.
    private bool logic_uScriptAct_Toggle_IgnoreChildren_7;
    private bool logic_uScriptAct_Toggle_Out_7 = true;
    // '(none)'
    
    private uScriptAct_ModifyListGameObject logic_uScriptAct_ModifyListGameObject_uScriptAct_ModifyListGameObject_8 = new uScriptAct_ModifyListGameObject( );
    /// <summary>
    /// The target array and the pool array handed to the list node. The pool array is passed by
    /// ref, then copied into the backing field and written back to POOL_MANAGER_Component.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_ModifyListGameObject_Target_8 = new UnityEngine.GameObject[] {};
    private UnityEngine.GameObject[] logic_uScriptAct_ModifyListGameObject_GameObjectList_8 = new UnityEngine.GameObject[] {};
    
    /// <summary>
    /// modified list count
    /// </summary>
    private int logic_uScriptAct_ModifyListGameObject_ListCount_8 = (int)0;
    private bool logic_uScriptAct_ModifyListGameObject_Out_8 = true;
    // 'Move Forward'
    
    private uScriptAct_IsometricCharacterController logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9 = new uScriptAct_IsometricCharacterController( );
    /// <summary>
    /// Before each movement call, target is filled from owner_Connection_1 and translation from
    /// SPEED. Rotation, the two filter flags and the two filter constants keep the initial values
    /// set here, since no method in this class assigns them.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_IsometricCharacterController_target_9 = default(UnityEngine.GameObject);
    private float logic_uScriptAct_IsometricCharacterController_translation_9;
    private float logic_uScriptAct_IsometricCharacterController_rotation_9 = (float)1.5;
    private bool logic_uScriptAct_IsometricCharacterController_filterTranslation_9;
    private float logic_uScriptAct_IsometricCharacterController_translationFilterConstant_9 = (float)0.7;
    private bool logic_uScriptAct_IsometricCharacterController_filterRotation_9;
    private float logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_9 = (float)0.1;
    private bool logic_uScriptAct_IsometricCharacterController_Out_9 = true;
    // '(none)'
    
    private veldaNo_IsVisibleFromCamera logic_veldaNo_IsVisibleFromCamera_veldaNo_IsVisibleFromCamera_14 = new veldaNo_IsVisibleFromCamera( );
    /// <summary>
    /// The visibility node's inputs. Relay_In_14 sets target from ART and camera from
    /// local_13_UnityEngine_Camera just before calling In.
    /// </summary>
    private UnityEngine.GameObject logic_veldaNo_IsVisibleFromCamera_target_14 = default(UnityEngine.GameObject);
    private UnityEngine.Camera logic_veldaNo_IsVisibleFromCamera_camera_14 = default(UnityEngine.Camera);
    private bool logic_veldaNo_IsVisibleFromCamera_Out_14 = true;
    private bool logic_veldaNo_IsVisibleFromCamera_Visible_14 = true;
    private bool logic_veldaNo_IsVisibleFromCamera_NotVisible_14 = true;
    // 'Gate'
    
    private uScriptCon_Gate logic_uScriptCon_Gate_uScriptCon_Gate_16 = new uScriptCon_Gate( );
    // True = Open the Gate, False = Closed the Gate
    private bool logic_uScriptCon_Gate_StartOpen_16 = (bool)true;
    // 0 or less never closes the gate, 1 will pass the event once and then close the gate, 2 will pass the first two events and then close the gate.
    private int logic_uScriptCon_Gate_AutoCloseCount_16 = (int)1;
    private bool logic_uScriptCon_Gate_IsOpen_16;
    
    /// <summary>
    /// RelativeVelocity Property getter - Velocity of this object relative to the target at the time of collision.
    /// </summary>
    private UnityEngine.Vector3 event_UnityEngine_GameObject_RelativeVelocity_3 = new Vector3( 0.0f, 0.0f, 0.0f);
    
  /// <summary>
  /// RigidBody Property getter - First Rigidbody found on target.
  /// </summary>
    private UnityEngine.Rigidbody event_UnityEngine_GameObject_RigidBody_3;
    
    /// <summary>
    /// Collider Property getter - First Collider found on target.
    /// </summary>
    private UnityEngine.Collider event_UnityEngine_GameObject_Collider_3;
    
    /// <summary>
    /// Transform Property getter - Transform of the target.
    /// </summary>
    private UnityEngine.Transform event_UnityEngine_GameObject_Transform_3;
    
  /// <summary>
  /// Contacts Property getter - A list of all ContactPoints on the Gameobject.
  /// </summary>
    private UnityEngine.ContactPoint[] event_UnityEngine_GameObject_Contacts_3 = new ContactPoint[]{};
    /// <summary>
    /// The enter, exit and stay collision callbacks all overwrite these event fields. They
    /// therefore describe only the most recent collision event on the owner.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_3;
    // Event Instance for Global Update Events
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_0;
    
    // Property Collection Backingfield - '(none)'
    private UnityEngine.GameObject[] property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6 = new UnityEngine.GameObject[]{};
    /// <summary>
    /// Copies MY_POOL's POOL_OBJ into a new array, so edits made by the list node do not reach the
    /// component until Set_Refresh runs. Returns an empty array when MY_POOL has no
    /// POOL_MANAGER_Component.
    /// </summary>
    private UnityEngine.GameObject[] property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6_Get_Refresh()
    {
        POOL_MANAGER_Component TempComponentDetox;
        TempComponentDetox = MY_POOL.GetComponent<POOL_MANAGER_Component>();
        if (null != TempComponentDetox) {
            return new System.Collections.Generic.List<UnityEngine.GameObject>(TempComponentDetox.POOL_OBJ).ToArray();
        }
        return new UnityEngine.GameObject[]{};
    }
    
    /// <summary>
    /// Stores a new copy of the backing field as POOL_OBJ. When MY_POOL has no
    /// POOL_MANAGER_Component, the edited list stays only in the backing field and the pool is
    /// unchanged.
    /// </summary>
    private void property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6_Set_Refresh()
    {
        POOL_MANAGER_Component TempComponentDetox;
        TempComponentDetox = MY_POOL.GetComponent<POOL_MANAGER_Component>();
        if (null != TempComponentDetox) {
            TempComponentDetox.POOL_OBJ = new System.Collections.Generic.List<UnityEngine.GameObject>(property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6).ToArray();
        }
    }
    
    // Property Collection Backingfield - '(none)'
    private UnityEngine.Vector3 property_position_Detox_ScriptEditor_Parameter_position_12 = new Vector3(  );
    /// <summary>
    /// Returns owner_Connection_4's world position, which is used as the emit point. Returns the
    /// zero vector when no Transform is found.
    /// </summary>
    private UnityEngine.Vector3 property_position_Detox_ScriptEditor_Parameter_position_12_Get_Refresh()
    {
        UnityEngine.Transform TempComponentDetox;
        TempComponentDetox = owner_Connection_4.GetComponent<Transform>();
        if (null != TempComponentDetox) {
            return TempComponentDetox.position;
        }
        return new Vector3(  );
    }
    
    /// <summary>
    /// Moves owner_Connection_4 to the position held in the backing field, provided the owner has a
    /// Transform.
    /// </summary>
    private void property_position_Detox_ScriptEditor_Parameter_position_12_Set_Refresh()
    {
        UnityEngine.Transform TempComponentDetox;
        TempComponentDetox = owner_Connection_4.GetComponent<Transform>();
        if (null != TempComponentDetox) {
            TempComponentDetox.position = property_position_Detox_ScriptEditor_Parameter_position_12;
        }
    }
    /// <summary>
    /// These are the Emit arguments: zero velocity, size 1, lifetime 1, and Color.black converted
    /// to Color32. Only the position is refreshed before each emit.
    /// </summary>
    private UnityEngine.Vector3 method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_position_11 = new Vector3( 0.0f, 0.0f, 0.0f);
    private UnityEngine.Vector3 method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_velocity_11 = new Vector3( 0.0f, 0.0f, 0.0f);
    private float method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_size_11 = (float)1.0;
    private float method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_lifetime_11 = (float)1.0;
    private UnityEngine.Color32 method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_color_11 = (UnityEngine.Color)Color.black;

    /// <summary>
    /// Forces the sync event listeners
    /// </summary>
    void SyncUnityHooks()
    {
        // The update-event subscription is handled first and does not depend on the scene lookups
        // that follow.
        this.SyncEventListeners();
        
        /* Fetch the game object named BULETS POOL from Scene by binding to it by name. */
        if (null==this.MY_POOL || !this.m_RegisteredForEvents) {
            // Before registration this lookup replaces even an inspector-assigned MY_POOL with
            // whatever is found, or null if nothing is found. After registration it runs only
            // while MY_POOL is null.
            this.MY_POOL = GameObject.Find("BULETS POOL");
        }
        if (MY_POOL_previous != this.MY_POOL || !this.m_RegisteredForEvents) {
            MY_POOL_previous = this.MY_POOL;
        }
        /* Fetch the game object named impactFX from Scene by binding to it by name. */
        if (null==this.local_impactFX_UnityEngine_GameObject || !this.m_RegisteredForEvents) {
            // Follows the same rule as MY_POOL. Relay_Emit_11 later reads this object's
            // ParticleSystem.
            this.local_impactFX_UnityEngine_GameObject = GameObject.Find("impactFX");
        }
        if (local_impactFX_UnityEngine_GameObject_previous != this.local_impactFX_UnityEngine_GameObject || !this.m_RegisteredForEvents) {
            local_impactFX_UnityEngine_GameObject_previous = this.local_impactFX_UnityEngine_GameObject;
        }
        /* Fetch the GameObject named: Main Camera And find the [Camera] component on it. */
        if (null == this.local_13_UnityEngine_Camera || !this.m_RegisteredForEvents) {
            // The camera field is assigned only when a Main Camera object is found, so an earlier
            // camera survives a failed lookup.
            UnityEngine.GameObject tempGameObj = null;
            tempGameObj = GameObject.Find( "Main Camera" );
            if (null != tempGameObj) {
                // Fetch the requested component from the GameObject
                this.local_13_UnityEngine_Camera = tempGameObj.GetComponent(typeof(UnityEngine.Camera)) as UnityEngine.Camera;
            }
        }
        /* Check if editor value for ART is different from the existing External Variable's value, and if so update it. */
        if (this.ART_previous != this.ART || !this.m_RegisteredForEvents) {
            this.ART_previous = this.ART;
        }
        /* Setup the connection to our owner */
        if ( (null==this.owner_Connection_1) || !m_RegisteredForEvents) {
            // The movement target is bound here without any event subscription.
            owner_Connection_1 = parentGameObject;
        }
        /* Setup the connection to our owner */
        if ( (null == owner_Connection_4) ||  !m_RegisteredForEvents) {
           // Binding the owner also adds a uScript_Collision sender if the owner lacks one, then
           // subscribes the enter, exit and stay handlers. This happens only when the field is
           // null or the script is unregistered, so a registered script with a bound owner does
           // not add duplicate handlers on repeated calls.
           owner_Connection_4 = parentGameObject;
           if (null != owner_Connection_4) {
              uScript_Collision eventSender = owner_Connection_4.GetComponent<uScript_Collision>();
              if (null == eventSender) eventSender = owner_Connection_4.AddComponent<uScript_Collision>();
              if (null != eventSender)  {
                 eventSender.OnEnterCollision += Instance_OnEnterCollision_3;
                 eventSender.OnExitCollision += Instance_OnExitCollision_3;
                 eventSender.WhileInsideCollision += Instance_WhileInsideCollision_3;
              }
           }
        }
    }

    /// <summary>
    /// Fires off an initial sync, and sets up anything that was sync blocked because register for events
    /// hadnt been called.
    /// </summary>
    void RegisterForUnityHooks()
    {
        // Unlike SyncUnityHooks, this does no name lookups and never binds owner_Connection_4. It
        // resubscribes collision events only when an owner was bound earlier and the script is
        // unregistered, which is the state after OnDisable.
        this.SyncEventListeners();
        /* Check if the game object named BULETS POOL needs to be re-bound to its object in the Scene. */
        if (MY_POOL_previous != this.MY_POOL || !this.m_RegisteredForEvents) {
            MY_POOL_previous = this.MY_POOL;
        }
        /* Check if the game object named impactFX needs to be re-bound to its object in the Scene. */
        if (local_impactFX_UnityEngine_GameObject_previous != this.local_impactFX_UnityEngine_GameObject || !this.m_RegisteredForEvents) {
            local_impactFX_UnityEngine_GameObject_previous = this.local_impactFX_UnityEngine_GameObject;
        }
        /* Check if editor value for ART is different from the existing External Variable's value, and if so update it. */
        if (this.ART_previous != this.ART || !this.m_RegisteredForEvents) {
            this.ART_previous = this.ART;
        }
        /* Setup the connection to our owner. */
        if ( (null != owner_Connection_4)  && !m_RegisteredForEvents) {
           uScript_Collision eventSender = owner_Connection_4.GetComponent<uScript_Collision>();
           if (null == eventSender) eventSender = owner_Connection_4.AddComponent<uScript_Collision>();
           if (null != eventSender)  {
              eventSender.OnEnterCollision += Instance_OnEnterCollision_3;
              eventSender.OnExitCollision += Instance_OnExitCollision_3;
              eventSender.WhileInsideCollision += Instance_WhileInsideCollision_3;
           }
        }
    }
    ///<summary>
    ///Check if any Unity Event Hooks for this script need to registered or unregistered.
    ///</summary>
    void SyncEventListeners()
    {
        /* Database Load GameObject Global  Instance 0 for Update */
        if (null == this.event_UnityEngine_GameObject_Instance_0 || !this.m_RegisteredForEvents) {
            // Binds to uScript_MasterComponent.LatestMaster and adds a uScript_Update sender if it
            // has none. When no master exists the field stays null, and the next Update's call
            // tries again.
            this.event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
            if (null != this.event_UnityEngine_GameObject_Instance_0) {
                uScript_Update eventSender = this.event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Update>();
                if (null == eventSender) eventSender = this.event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Update>();
                if (null != eventSender) {
                    // On a re-enable these handlers are added again to the same sender.
                    // UnregisterEventListeners removed them during OnDisable, so each handler ends
                    // up subscribed once.
                    eventSender.OnUpdate += Instance_OnUpdate_0;
                    eventSender.OnLateUpdate += Instance_OnLateUpdate_0;
                    eventSender.OnFixedUpdate +=Instance_OnFixedUpdate_0;
                }
            }
        }
    }
    /// <summary>
    /// Removes the handlers added by the sync and register methods but keeps the bound owner and
    /// master. RegisterForUnityHooks can then resubscribe to the same objects on re-enable. Any
    /// uScript_Collision or uScript_Update sender that was added stays on its object.
    /// </summary>
    void UnregisterEventListeners()
    {
        if ( (null != owner_Connection_4) ) {
           uScript_Collision eventSender = owner_Connection_4.GetComponent<uScript_Collision>();
           if (null != eventSender)  {
              eventSender.OnEnterCollision -= Instance_OnEnterCollision_3;
              eventSender.OnExitCollision -= Instance_OnExitCollision_3;
              eventSender.WhileInsideCollision -= Instance_WhileInsideCollision_3;
           }
        }
        /* Database Load GameObject Global  Instance 0 for Update */
        if (null != this.event_UnityEngine_GameObject_Instance_0) {
            uScript_Update eventSender = this.event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Update>();
            if (null != eventSender) {
                eventSender.OnUpdate -= Instance_OnUpdate_0;
                eventSender.OnLateUpdate -= Instance_OnLateUpdate_0;
                eventSender.OnFixedUpdate -= Instance_OnFixedUpdate_0;
            }
        }
    }
    /// <summary>
    /// Sets the script up for any graph-owner initializing its variables.
    /// </summary>
    public override void SetParent(GameObject g) {
        // Passes the owner to each node object as well. The graph's own owner connections are
        // bound later, in SyncUnityHooks, not here.
        parentGameObject = g;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_7.SetParent(g);
        logic_uScriptAct_ModifyListGameObject_uScriptAct_ModifyListGameObject_8.SetParent(g);
        logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.SetParent(g);
        logic_veldaNo_IsVisibleFromCamera_veldaNo_IsVisibleFromCamera_14.SetParent(g);
        logic_uScriptCon_Gate_uScriptCon_Gate_16.SetParent(g);
    }

    /// <summary>
    /// Sets up the event handlers for the Toggle and Gate nodes.
    /// </summary>
    public void Awake()
    {
        // Node callbacks are wired here, before any relay can run. The Gate's Out event is the
        // only route into Relay_Out_16, and therefore the only way the visibility branch reaches
        // the pool-return path.
        logic_uScriptAct_Toggle_uScriptAct_Toggle_7.OnOut += uScriptAct_Toggle_OnOut_7;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_7.OffOut += uScriptAct_Toggle_OffOut_7;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_7.ToggleOut += uScriptAct_Toggle_ToggleOut_7;
        logic_uScriptCon_Gate_uScriptCon_Gate_16.Out += uScriptCon_Gate_Out_16;
    }

    /// <summary>
    /// Starts the instance.
    /// </summary>
    public void Start()
    {
        // Synchronize any Unity Events with the uScript Logic Listeners. (anti-zombie/anti-stale code safeguard)
        SyncUnityHooks();
        // Setting the flag after the first full sync stops later SyncEventListeners calls from
        // re-subscribing and limits the bind steps to fields that are still null.
        this.m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Raises the enable event.
    /// </summary>
    public void OnEnable()
    {
        // On first enable Unity calls OnEnable before Start, when owner_Connection_4 is still
        // null. The collision subscription then comes from Start's SyncUnityHooks. On later
        // enables this resubscribes the owner that is already bound.
        this.RegisterForUnityHooks( );
        this.m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Raises the disable event.
    /// </summary>
    public void OnDisable()
    {
        // Clearing the flag makes the next OnEnable resubscribe everything that was just removed.
        this.UnregisterEventListeners( );
        this.m_RegisteredForEvents = false;
    }
    /// <summary>
    /// Updates the instance. Note: Any long running logic paths will not return until completion.
    /// Its important to design node graphs that are mindful of this, please use seperate threads and
    /// do not use loops without breaking up the work over several frames.
    /// </summary>
    public void Update()
    {
        // Restarts the relay count for this frame whenever it is under the cap.
        if (relayCallCount < 1000)
        relayCallCount = 0;
        // A pending continuation means the editor paused at a node. Only that node is re-entered
        // this frame, and the rest of Update is skipped.
        if (null != m_ContinueExecution)
        {
          // some node is recalling the Update() path, so use the saved pointer 
          // that was set in CheckDebugBreak()
          ContinueExecution save = m_ContinueExecution;
          // clear the pointer before reusing it, in case it is set again in the function
          m_ContinueExecution = null;
          // Clearing m_Breakpoint lets the resumed node's CheckDebugBreak find its breakpoint
          // already current, clear it and continue instead of pausing again.
          m_Breakpoint = false;
          save();
          // We are done processing what was recorded as the current node,
          // return as we do not want to run through any more logic in Update()
          return;
        }
        // Editor value sync, listener resync and the controller node's own Update run only on
        // frames without a pending continuation. The movement itself comes from Relay_OnUpdate_0,
        // which is driven by the master's update event, not from this method.
        UpdateEditorValues();
        // Synchronize any Unity Events with the uScript Logic Listeners. (anti-zombie/anti-stale code safeguard)
        SyncEventListeners();
        logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.Update();
    }

    /// <summary>
    /// Removes the event handlers for the Toggle and Gate nodes.
    /// </summary>
    public void OnDestroy()
    {
        // Removes exactly the handlers Awake added, so the node objects stop calling into this
        // component after it is destroyed.
        logic_uScriptAct_Toggle_uScriptAct_Toggle_7.OnOut -= uScriptAct_Toggle_OnOut_7;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_7.OffOut -= uScriptAct_Toggle_OffOut_7;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_7.ToggleOut -= uScriptAct_Toggle_ToggleOut_7;
        logic_uScriptCon_Gate_uScriptCon_Gate_16.Out -= uScriptCon_Gate_Out_16;
    }
    /// <summary>
    /// Entry point for each update event from the master's uScript_Update sender. It resets the
    /// relay count, then starts the movement chain.
    /// </summary>
    private void Instance_OnUpdate_0(System.Object o, System.EventArgs e)
    {
        if (relayCallCount < 1000)
        relayCallCount = 0;
        Relay_OnUpdate_0();
    }

    /// <summary>
    /// Late and fixed update events reach relays that only check for a breakpoint and run no node.
    /// </summary>
    private void Instance_OnLateUpdate_0(System.Object o, System.EventArgs e)
    {
        if (relayCallCount < 1000)
        relayCallCount = 0;
        Relay_OnLateUpdate_0();
    }

    private void Instance_OnFixedUpdate_0(System.Object o, System.EventArgs e)
    {
        if (relayCallCount < 1000)
        relayCallCount = 0;
        Relay_OnFixedUpdate_0();
    }

    /// <summary>
    /// Caches the collision data before relaying. Enter is the only collision callback whose relay
    /// continues to a node, namely the impact emit.
    /// </summary>
    private void Instance_OnEnterCollision_3(System.Object o, uScript_Collision.CollisionEventArgs e)
    {
        if (relayCallCount < 1000)
        relayCallCount = 0;
        event_UnityEngine_GameObject_RelativeVelocity_3 = e.RelativeVelocity;
        event_UnityEngine_GameObject_RigidBody_3 = e.RigidBody;
        event_UnityEngine_GameObject_Collider_3 = e.Collider;
        event_UnityEngine_GameObject_Transform_3 = e.Transform;
        event_UnityEngine_GameObject_Contacts_3 = e.Contacts;
        event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
        Relay_OnEnterCollision_3();
    }

    /// <summary>
    /// Exit events refresh the same cached fields, but their relay stops after the breakpoint
    /// check.
    /// </summary>
    private void Instance_OnExitCollision_3(System.Object o, uScript_Collision.CollisionEventArgs e)
    {
        if (relayCallCount < 1000)
        relayCallCount = 0;
        event_UnityEngine_GameObject_RelativeVelocity_3 = e.RelativeVelocity;
        event_UnityEngine_GameObject_RigidBody_3 = e.RigidBody;
        event_UnityEngine_GameObject_Collider_3 = e.Collider;
        event_UnityEngine_GameObject_Transform_3 = e.Transform;
        event_UnityEngine_GameObject_Contacts_3 = e.Contacts;
        event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
        Relay_OnExitCollision_3();
    }

    /// <summary>
    /// Stay events behave like exit events: the fields are refreshed and nothing follows the
    /// breakpoint check.
    /// </summary>
    private void Instance_WhileInsideCollision_3(System.Object o, uScript_Collision.CollisionEventArgs e)
    {
        if (relayCallCount < 1000)
        relayCallCount = 0;
        event_UnityEngine_GameObject_RelativeVelocity_3 = e.RelativeVelocity;
        event_UnityEngine_GameObject_RigidBody_3 = e.RigidBody;
        event_UnityEngine_GameObject_Collider_3 = e.Collider;
        event_UnityEngine_GameObject_Transform_3 = e.Transform;
        event_UnityEngine_GameObject_Contacts_3 = e.Contacts;
        event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
        Relay_WhileInsideCollision_3();
    }
    //
    // 'Toggle' Node Calls
    //
    void uScriptAct_Toggle_OnOut_7(System.Object o, System.EventArgs e) {
        // Each Toggle output leads to a relay that only checks for a breakpoint, so nothing
        // follows a Toggle output.
        Relay_OnOut_7();
    }
    
    void uScriptAct_Toggle_OffOut_7(System.Object o, System.EventArgs e) {
        Relay_OffOut_7();
    }
    
    void uScriptAct_Toggle_ToggleOut_7(System.Object o, System.EventArgs e) {
        Relay_ToggleOut_7();
    }

    void uScriptCon_Gate_Out_16(System.Object o, System.EventArgs e) {
        // The gate's Out event continues into the pool-return path.
        Relay_Out_16();
    }
    void Relay_OnUpdate_0()
    {
        // When paused here, the saved continuation is this relay, so the next Update re-runs the
        // whole movement chain from its start.
        if ( CheckDebugBreak("f26eff44-095d-4336-85af-7bfda1eb4508", "Global Update", new ContinueExecution(this.Relay_OnUpdate_0)) ) {
            return;
        }
        
        // Moves the owner forward. The visibility check is reached only if the controller then
        // reports Out.
        this.Relay_MoveForward_9();
    }

    void Relay_OnLateUpdate_0()
    {
        if ( CheckDebugBreak("f26eff44-095d-4336-85af-7bfda1eb4508", "Global Update", new ContinueExecution(this.Relay_OnLateUpdate_0)) ) {
            return;
        }
    }

    void Relay_OnFixedUpdate_0()
    {
        if ( CheckDebugBreak("f26eff44-095d-4336-85af-7bfda1eb4508", "Global Update", new ContinueExecution(this.Relay_OnFixedUpdate_0)) ) {
            return;
        }
    }

    void Relay_OnEnterCollision_3()
    {
        // Collision enter is handled in order: emit the impact particle, add the owner to the
        // pool, then turn the owner off.
        if ( CheckDebugBreak("6dfc5678-6fad-483d-a56e-f79ea5e7fced", "On Collision", new ContinueExecution(this.Relay_OnEnterCollision_3)) ) {
            return;
        }
        
        this.Relay_Emit_11();
    }

    void Relay_OnExitCollision_3()
    {
        if ( CheckDebugBreak("6dfc5678-6fad-483d-a56e-f79ea5e7fced", "On Collision", new ContinueExecution(this.Relay_OnExitCollision_3)) ) {
            return;
        }
    }

    void Relay_WhileInsideCollision_3()
    {
        if ( CheckDebugBreak("6dfc5678-6fad-483d-a56e-f79ea5e7fced", "On Collision", new ContinueExecution(this.Relay_WhileInsideCollision_3)) ) {
            return;
        }
    }

    void Relay_OnOut_7()
    {
        // All node relays share this guard. Because of the post-increment, a count of 999 still
        // lets the node run and leaves the count at 1000. The next call then logs an error and
        // does nothing.
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("31a782db-fcef-4871-9072-69843c663d14", "Toggle", new ContinueExecution(this.Relay_OnOut_7)) ) {
                return;
            }
        }
        else
        {
            // Over the cap the node is skipped entirely, so no later node in this chain runs.
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Toggle"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    void Relay_OffOut_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("31a782db-fcef-4871-9072-69843c663d14", "Toggle", new ContinueExecution(this.Relay_OffOut_7)) ) {
                return;
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Toggle"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    void Relay_ToggleOut_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("31a782db-fcef-4871-9072-69843c663d14", "Toggle", new ContinueExecution(this.Relay_ToggleOut_7)) ) {
                return;
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Toggle"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    void Relay_TurnOn_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("31a782db-fcef-4871-9072-69843c663d14", "Toggle", new ContinueExecution(this.Relay_TurnOn_7)) ) {
                return;
            }
            // The Toggle target is only owner_Connection_4. IgnoreChildren is never assigned in
            // this class, so it keeps its default of false, which the field comment describes as
            // affecting the children too.
            List<GameObject> tempList_7 = new List<GameObject>();
            tempList_7.Add(owner_Connection_4);
            logic_uScriptAct_Toggle_Target_7 = tempList_7.ToArray();
            logic_uScriptAct_Toggle_uScriptAct_Toggle_7.TurnOn(logic_uScriptAct_Toggle_Target_7, logic_uScriptAct_Toggle_IgnoreChildren_7);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Toggle"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    void Relay_TurnOff_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("31a782db-fcef-4871-9072-69843c663d14", "Toggle", new ContinueExecution(this.Relay_TurnOff_7)) ) {
                return;
            }
            // This is reached from each list relay once the list node reports Out. At that point
            // POOL_OBJ has already been written back, so the pool includes the owner before it is
            // turned off.
            List<GameObject> tempList_7 = new List<GameObject>();
            tempList_7.Add(owner_Connection_4);
            logic_uScriptAct_Toggle_Target_7 = tempList_7.ToArray();
            logic_uScriptAct_Toggle_uScriptAct_Toggle_7.TurnOff(logic_uScriptAct_Toggle_Target_7, logic_uScriptAct_Toggle_IgnoreChildren_7);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Toggle"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    void Relay_Toggle_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("31a782db-fcef-4871-9072-69843c663d14", "Toggle", new ContinueExecution(this.Relay_Toggle_7)) ) {
                return;
            }
            List<GameObject> tempList_7 = new List<GameObject>();
            tempList_7.Add(owner_Connection_4);
            logic_uScriptAct_Toggle_Target_7 = tempList_7.ToArray();
            logic_uScriptAct_Toggle_uScriptAct_Toggle_7.Toggle(logic_uScriptAct_Toggle_Target_7, logic_uScriptAct_Toggle_IgnoreChildren_7);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Toggle"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    void Relay_AddToList_8()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("0565e6a0-b7df-4bd7-ae78-0e98f9c6c458", "Modify List (GameObject)", new ContinueExecution(this.Relay_AddToList_8)) ) {
                return;
            }
            {
                // The node's target is always the single owner, so each call edits the pool with
                // respect to this one object.
                List<GameObject> tempList_8 = new List<GameObject>();
                tempList_8.Add(owner_Connection_4);
                logic_uScriptAct_ModifyListGameObject_Target_8 = tempList_8.ToArray();
                
                // Starts from a fresh copy of the pool's current array, so the node edits this
                // copy rather than POOL_OBJ directly.
                List<UnityEngine.GameObject> tempList_8_Gameobject_1 = new List<GameObject>();
                tempList_8_Gameobject_1.AddRange(
                        this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6_Get_Refresh()
                 );
                 logic_uScriptAct_ModifyListGameObject_GameObjectList_8 = tempList_8_Gameobject_1.ToArray();
                
                // Passing the array by ref lets the node replace it. ListCount receives the count,
                // and the array as left by the node is the one that gets stored.
                logic_uScriptAct_ModifyListGameObject_uScriptAct_ModifyListGameObject_8.AddToList(logic_uScriptAct_ModifyListGameObject_Target_8, ref logic_uScriptAct_ModifyListGameObject_GameObjectList_8, out logic_uScriptAct_ModifyListGameObject_ListCount_8);
                {
                    
                    // The write-back happens before the TurnOff below, so anything reading
                    // POOL_OBJ sees the updated list before the owner changes state.
                    this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6 = logic_uScriptAct_ModifyListGameObject_GameObjectList_8;
                    this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6_Set_Refresh();
                }
                // Reads Out from the node object itself, so the TurnOff depends on what the node
                // reported for this call.
                bool test_0 = logic_uScriptAct_ModifyListGameObject_uScriptAct_ModifyListGameObject_8.Out;
                if(test_0 == true)
                {
                    this.Relay_TurnOff_7();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Modify List (GameObject)"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    void Relay_RemoveFromList_8()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("0565e6a0-b7df-4bd7-ae78-0e98f9c6c458", "Modify List (GameObject)", new ContinueExecution(this.Relay_RemoveFromList_8)) ) {
                return;
            }
            {
                // This follows the same steps as AddToList but calls RemoveFromList, and it also
                // ends in TurnOff when the node reports Out.
                List<GameObject> tempList_8 = new List<GameObject>();
                tempList_8.Add(owner_Connection_4);
                logic_uScriptAct_ModifyListGameObject_Target_8 = tempList_8.ToArray();
                
                List<UnityEngine.GameObject> tempList_8_Gameobject_2 = new List<GameObject>();
                tempList_8_Gameobject_2.AddRange(
                        this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6_Get_Refresh()
                 );
                 logic_uScriptAct_ModifyListGameObject_GameObjectList_8 = tempList_8_Gameobject_2.ToArray();
                
                logic_uScriptAct_ModifyListGameObject_uScriptAct_ModifyListGameObject_8.RemoveFromList(logic_uScriptAct_ModifyListGameObject_Target_8, ref logic_uScriptAct_ModifyListGameObject_GameObjectList_8, out logic_uScriptAct_ModifyListGameObject_ListCount_8);
                {
                    
                    this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6 = logic_uScriptAct_ModifyListGameObject_GameObjectList_8;
                    this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6_Set_Refresh();
                }
                bool test_0 = logic_uScriptAct_ModifyListGameObject_uScriptAct_ModifyListGameObject_8.Out;
                if(test_0 == true)
                {
                    this.Relay_TurnOff_7();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Modify List (GameObject)"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    void Relay_EmptyList_8()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("0565e6a0-b7df-4bd7-ae78-0e98f9c6c458", "Modify List (GameObject)", new ContinueExecution(this.Relay_EmptyList_8)) ) {
                return;
            }
            {
                // The owner is still passed as the target here, and the emptied array returned by
                // ref is what gets written back to POOL_OBJ.
                List<GameObject> tempList_8 = new List<GameObject>();
                tempList_8.Add(owner_Connection_4);
                logic_uScriptAct_ModifyListGameObject_Target_8 = tempList_8.ToArray();
                
                List<UnityEngine.GameObject> tempList_8_Gameobject_3 = new List<GameObject>();
                tempList_8_Gameobject_3.AddRange(
                        this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6_Get_Refresh()
                 );
                 logic_uScriptAct_ModifyListGameObject_GameObjectList_8 = tempList_8_Gameobject_3.ToArray();
                
                logic_uScriptAct_ModifyListGameObject_uScriptAct_ModifyListGameObject_8.EmptyList(logic_uScriptAct_ModifyListGameObject_Target_8, ref logic_uScriptAct_ModifyListGameObject_GameObjectList_8, out logic_uScriptAct_ModifyListGameObject_ListCount_8);
                {
                    
                    this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6 = logic_uScriptAct_ModifyListGameObject_GameObjectList_8;
                    this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6_Set_Refresh();
                }
                bool test_0 = logic_uScriptAct_ModifyListGameObject_uScriptAct_ModifyListGameObject_8.Out;
                if(test_0 == true)
                {
                    this.Relay_TurnOff_7();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Modify List (GameObject)"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    void Relay_MoveForward_9()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("33a0073a-3cbc-47c0-8dbc-dc0802c2a696", "Isometric Character Controller", new ContinueExecution(this.Relay_MoveForward_9)) ) {
                return;
            }
            {
                // Target and translation are refreshed from owner_Connection_1 and SPEED on every
                // call, so an inspector change to SPEED takes effect on the next update event.
                logic_uScriptAct_IsometricCharacterController_target_9 = owner_Connection_1;
                
                logic_uScriptAct_IsometricCharacterController_translation_9 = this.SPEED;
                logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.MoveForward(logic_uScriptAct_IsometricCharacterController_target_9, logic_uScriptAct_IsometricCharacterController_translation_9, logic_uScriptAct_IsometricCharacterController_rotation_9, logic_uScriptAct_IsometricCharacterController_filterTranslation_9, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_9, logic_uScriptAct_IsometricCharacterController_filterRotation_9, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_9);
                bool test_8 = logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.Out;
                // The visibility check runs only when the controller reports Out. A call that does
                // not report Out ends the chain after moving.
                if(test_8 == true)
                {
                    this.Relay_In_14();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Isometric Character Controller"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    /// <summary>
    /// The other movement relays share MoveForward's inputs and follow-up step; only the controller
    /// method they call differs.
    /// </summary>
    void Relay_MoveBackward_9()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("33a0073a-3cbc-47c0-8dbc-dc0802c2a696", "Isometric Character Controller", new ContinueExecution(this.Relay_MoveBackward_9)) ) {
                return;
            }
            {
                logic_uScriptAct_IsometricCharacterController_target_9 = owner_Connection_1;
                
                logic_uScriptAct_IsometricCharacterController_translation_9 = this.SPEED;
                logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.MoveBackward(logic_uScriptAct_IsometricCharacterController_target_9, logic_uScriptAct_IsometricCharacterController_translation_9, logic_uScriptAct_IsometricCharacterController_rotation_9, logic_uScriptAct_IsometricCharacterController_filterTranslation_9, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_9, logic_uScriptAct_IsometricCharacterController_filterRotation_9, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_9);
                bool test_8 = logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.Out;
                if(test_8 == true)
                {
                    this.Relay_In_14();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Isometric Character Controller"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    void Relay_StrafeRight_9()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("33a0073a-3cbc-47c0-8dbc-dc0802c2a696", "Isometric Character Controller", new ContinueExecution(this.Relay_StrafeRight_9)) ) {
                return;
            }
            {
                logic_uScriptAct_IsometricCharacterController_target_9 = owner_Connection_1;
                
                logic_uScriptAct_IsometricCharacterController_translation_9 = this.SPEED;
                logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.StrafeRight(logic_uScriptAct_IsometricCharacterController_target_9, logic_uScriptAct_IsometricCharacterController_translation_9, logic_uScriptAct_IsometricCharacterController_rotation_9, logic_uScriptAct_IsometricCharacterController_filterTranslation_9, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_9, logic_uScriptAct_IsometricCharacterController_filterRotation_9, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_9);
                bool test_8 = logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.Out;
                if(test_8 == true)
                {
                    this.Relay_In_14();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Isometric Character Controller"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    void Relay_StrafeLeft_9()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("33a0073a-3cbc-47c0-8dbc-dc0802c2a696", "Isometric Character Controller", new ContinueExecution(this.Relay_StrafeLeft_9)) ) {
                return;
            }
            {
                logic_uScriptAct_IsometricCharacterController_target_9 = owner_Connection_1;
                
                logic_uScriptAct_IsometricCharacterController_translation_9 = this.SPEED;
                logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.StrafeLeft(logic_uScriptAct_IsometricCharacterController_target_9, logic_uScriptAct_IsometricCharacterController_translation_9, logic_uScriptAct_IsometricCharacterController_rotation_9, logic_uScriptAct_IsometricCharacterController_filterTranslation_9, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_9, logic_uScriptAct_IsometricCharacterController_filterRotation_9, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_9);
                bool test_8 = logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.Out;
                if(test_8 == true)
                {
                    this.Relay_In_14();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Isometric Character Controller"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    void Relay_RotateRight_9()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("33a0073a-3cbc-47c0-8dbc-dc0802c2a696", "Isometric Character Controller", new ContinueExecution(this.Relay_RotateRight_9)) ) {
                return;
            }
            {
                logic_uScriptAct_IsometricCharacterController_target_9 = owner_Connection_1;
                
                logic_uScriptAct_IsometricCharacterController_translation_9 = this.SPEED;
                logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.RotateRight(logic_uScriptAct_IsometricCharacterController_target_9, logic_uScriptAct_IsometricCharacterController_translation_9, logic_uScriptAct_IsometricCharacterController_rotation_9, logic_uScriptAct_IsometricCharacterController_filterTranslation_9, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_9, logic_uScriptAct_IsometricCharacterController_filterRotation_9, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_9);
                bool test_8 = logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.Out;
                if(test_8 == true)
                {
                    this.Relay_In_14();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Isometric Character Controller"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    void Relay_RotateLeft_9()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("33a0073a-3cbc-47c0-8dbc-dc0802c2a696", "Isometric Character Controller", new ContinueExecution(this.Relay_RotateLeft_9)) ) {
                return;
            }
            {
                logic_uScriptAct_IsometricCharacterController_target_9 = owner_Connection_1;
                
                logic_uScriptAct_IsometricCharacterController_translation_9 = this.SPEED;
                logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.RotateLeft(logic_uScriptAct_IsometricCharacterController_target_9, logic_uScriptAct_IsometricCharacterController_translation_9, logic_uScriptAct_IsometricCharacterController_rotation_9, logic_uScriptAct_IsometricCharacterController_filterTranslation_9, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_9, logic_uScriptAct_IsometricCharacterController_filterRotation_9, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_9);
                bool test_8 = logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_9.Out;
                if(test_8 == true)
                {
                    this.Relay_In_14();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Isometric Character Controller"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    void Relay_Emit_11()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("30de8db1-b120-4d13-bda7-bbe889109e31", "UnityEngine.ParticleSystem", new ContinueExecution(this.Relay_Emit_11)) ) {
                return;
            }
            {
                // The emit point is read from the owner's Transform each time this relay runs, so
                // it is the owner's position when the collision is relayed.
                method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_position_11 = this.property_position_Detox_ScriptEditor_Parameter_position_12_Get_Refresh();
                /* GET REFERENCE */
                UnityEngine.ParticleSystem method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_target_11 = local_impactFX_UnityEngine_GameObject.GetComponent( typeof( UnityEngine.ParticleSystem ) ) as UnityEngine.ParticleSystem;
                // When impactFX has no ParticleSystem nothing is emitted, but the pool-return call
                // below still runs.
                if(null != method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_target_11)
                {
                    method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_target_11.Emit(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_position_11, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_velocity_11, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_size_11, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_lifetime_11, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_color_11);
                }
                // After the emit, the owner is added to the pool, and the list node's Out then
                // turns it off.
                this.Relay_AddToList_8();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"UnityEngine.ParticleSystem"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    void Relay_In_14()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("f9b65ee9-2153-467a-b870-bd3ba3e25a2c", "Is Visible From Camera", new ContinueExecution(this.Relay_In_14)) ) {
                return;
            }
            {
                {
                    // Check if editor value for ART is different from the existing External Variable's value, and if so update it.
                    if (this.ART_previous != this.ART || !this.m_RegisteredForEvents) {
                        // Only copies ART into ART_previous. The node receives ART directly on the
                        // next step in either case.
                        this.ART_previous = this.ART;
                    }
                    // Let the logic node now about the new value for the External Variable 
                    logic_veldaNo_IsVisibleFromCamera_target_14 = this.ART;
                }
                // The camera may be null when no Main Camera object was found, and it is passed on
                // unchanged.
                logic_veldaNo_IsVisibleFromCamera_camera_14 = this.local_13_UnityEngine_Camera;
                logic_veldaNo_IsVisibleFromCamera_veldaNo_IsVisibleFromCamera_14.In(logic_veldaNo_IsVisibleFromCamera_target_14, logic_veldaNo_IsVisibleFromCamera_camera_14);
                // Both outputs are read and tested separately. If both were true, the gate would
                // first be opened and then fed In, in that order.
                bool test_14 = logic_veldaNo_IsVisibleFromCamera_veldaNo_IsVisibleFromCamera_14.Visible;
                bool test_15 = logic_veldaNo_IsVisibleFromCamera_veldaNo_IsVisibleFromCamera_14.NotVisible;
                if(test_14 == true)
                {
                    // Visible: calls the gate's Open with the same StartOpen and AutoCloseCount
                    // inputs, without sending an event through it.
                    this.Relay_Open_16();
                }
                if(test_15 == true)
                {
                    // Not visible: sends In to the gate. The AutoCloseCount field comment
                    // describes a value of 1 as passing one event and then closing. Traced path:
                    // off-screen, In, gate Out, uScriptCon_Gate_Out_16, Relay_Out_16, AddToList,
                    // TurnOff.
                    this.Relay_In_16();
                }
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Is Visible From Camera"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    void Relay_Out_16()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("72f6461a-0500-4e42-9516-5410c4d652d1", "Gate", new ContinueExecution(this.Relay_Out_16)) ) {
                return;
            }
            // Sends the owner back to the pool through the list node, which then turns it off.
            this.Relay_AddToList_8();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Gate"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    void Relay_In_16()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("72f6461a-0500-4e42-9516-5410c4d652d1", "Gate", new ContinueExecution(this.Relay_In_16)) ) {
                return;
            }
            // StartOpen and AutoCloseCount are passed on every call, and IsOpen receives the gate
            // state each time.
            logic_uScriptCon_Gate_uScriptCon_Gate_16.In(logic_uScriptCon_Gate_StartOpen_16, logic_uScriptCon_Gate_AutoCloseCount_16, out logic_uScriptCon_Gate_IsOpen_16);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Gate"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    void Relay_Open_16()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("72f6461a-0500-4e42-9516-5410c4d652d1", "Gate", new ContinueExecution(this.Relay_Open_16)) ) {
                return;
            }
            logic_uScriptCon_Gate_uScriptCon_Gate_16.Open(logic_uScriptCon_Gate_StartOpen_16, logic_uScriptCon_Gate_AutoCloseCount_16, out logic_uScriptCon_Gate_IsOpen_16);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Gate"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }
    
    void Relay_Close_16()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("72f6461a-0500-4e42-9516-5410c4d652d1", "Gate", new ContinueExecution(this.Relay_Close_16)) ) {
                return;
            }
            // Close receives the same StartOpen and AutoCloseCount inputs as In and Open, and it
            // also writes IsOpen.
            logic_uScriptCon_Gate_uScriptCon_Gate_16.Close(logic_uScriptCon_Gate_StartOpen_16, logic_uScriptCon_Gate_AutoCloseCount_16, out logic_uScriptCon_Gate_IsOpen_16);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Gate"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    
    void Relay_Toggle_16()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if ( CheckDebugBreak("72f6461a-0500-4e42-9516-5410c4d652d1", "Gate", new ContinueExecution(this.Relay_Toggle_16)) ) {
                return;
            }
            // Toggle also passes the same inputs and writes IsOpen, like the other gate relays.
            logic_uScriptCon_Gate_uScriptCon_Gate_16.Toggle(logic_uScriptCon_Gate_StartOpen_16, logic_uScriptCon_Gate_AutoCloseCount_16, out logic_uScriptCon_Gate_IsOpen_16);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + "BULLET.uscript" + " at "+"Gate"+".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    /// <summary>
    /// Updates the uScript editor values.
    /// </summary>
    void UpdateEditorValues()
    {
        // Runs on every Update and just before a pause, so the editor holds current values when a
        // breakpoint stops play. Each value is pushed under both a script-and-name key and a GUID
        // key.
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("BULLET.uscript:SPEED", this.SPEED); /* SYNCVAR */
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("15d8eb7f-284c-46c6-8769-2462a940b0ed", this.SPEED);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("BULLET.uscript:MY_POOL", this.MY_POOL); /* SYNCVAR */
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f0fe5159-87c7-402f-8002-eb31781856fc", this.MY_POOL);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("BULLET.uscript:impactFX", this.local_impactFX_UnityEngine_GameObject); /* SYNCVAR */
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("374e3626-e49a-4692-af28-f042bcc93148", this.local_impactFX_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("BULLET.uscript:13", this.local_13_UnityEngine_Camera); /* SYNCVAR */
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e39b5ea3-292d-4069-9ac8-c83f6baf4a9f", this.local_13_UnityEngine_Camera);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("BULLET.uscript:ART", this.ART); /* SYNCVAR */
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c00ecf98-aa19-4375-b2de-315d52f2cbc8", this.ART);
        // The pool entry is the backing field as last stored by a list relay, not a fresh read of
        // POOL_OBJ. The position entry is the position backing field, not the owner's current
        // position.
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("78ef697b-9fd3-4684-88d2-1ef9db0611cf", this.property_POOL_OBJ_Detox_ScriptEditor_Parameter_POOL_OBJ_6);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5c14a180-72b7-47c8-951b-e9fd20f6d64d", this.property_position_Detox_ScriptEditor_Parameter_position_12);
    }

    /// <summary>
    /// instructs the script to halt execution.
    /// </summary>
    bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        // While paused, every relay returns here at once. Update, collision and gate events that
        // arrive during the pause are dropped, not queued.
        if (m_Breakpoint) return true;
        // Only nodes whose GUID has a breakpoint set in the master component can pause.
        if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
        {
            // The second arrival at the same node, which is the resumed continuation, clears the
            // current breakpoint and returns false so the node runs. Example with GUID G: the
            // first call sets CurrentBreakpoint to G and pauses; the next Update calls the
            // continuation, which finds G current, clears it and proceeds.
            if ((uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid))
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                // Values are pushed before the pause so the editor shows this frame's state at the
                // breakpoint.
                UpdateEditorValues();
                Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time);
                // Debug.Break pauses the editor but does not unwind the current call. Returning
                // true is what makes the relay exit before its node body runs.
                Debug.Break();
                // The next Update consumes this continuation and re-runs the paused relay from its
                // start.
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }
        return false;
    }
}
