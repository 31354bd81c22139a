/*
 * Drives one game object from a network of graph nodes. On the graph's start event it can roll a
 * random vector, scale it by a random factor and then by RotationSpeedKoef, and split the result
 * into the public x, y and z fields. Each update event from the uScript_Update component goes into
 * a gate node, whose Out event rotates the owner by x, y and z as an offset; the gate is opened
 * when the owner becomes visible, and becoming invisible can switch the owner off. Events arrive
 * through hook components that SyncUnityHooks finds or adds on the parent object, so SetParent
 * must supply that object before Start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Graph-driven behaviour. At start it optionally picks a random rotation scaled twice, stores it
/// in x, y and z, and then turns the parent object by that rotation on every Update while the gate
/// is open. Leaving the screen can switch the parent object off.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Random_rotation : uScriptLogic
{

    #region Variables
    /// <summary>
    /// Set only by SetParent and copied into owner_Connection_1 by SyncUnityHooks; every event hook
    /// and every node target depends on it being non-null by the time Start runs.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Tracks whether the hook components carry this instance's handlers. OnEnable sets it true
    /// even on the first enable, when owner_Connection_1 is still null and nothing was attached,
    /// which is why SyncUnityHooks also checks for a null owner.
    /// </summary>
    private bool m_RegisteredForEvents = false;
	/// <summary>
	/// Random scale factor written by Relay_In_10 and read by Relay_In_9 as the first scale.
	/// </summary>
	private System.Single local_11_System_Single = (float) 0;
	/// <summary>
	/// Random vector after the first scale; input to Relay_In_19.
	/// </summary>
	private UnityEngine.Vector3 local_13_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	/// <summary>
	/// Final vector after RotationSpeedKoef is applied; Relay_In_12 splits it into x, y and z.
	/// </summary>
	private UnityEngine.Vector3 local_20_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	/// <summary>
	/// Raw random vector from Relay_In_7, before any scaling.
	/// </summary>
	private UnityEngine.Vector3 local_8_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
    /// <summary>
    /// Second scale on the random vector, applied in Relay_In_19 and only when UseRandom is true;
    /// it has no effect on hand-set x, y and z.
    /// </summary>
    public System.Single RotationSpeedKoef = (float)1;
    /// <summary>
    /// Degrees per pass around each axis, read by Relay_In_3 on every gate Out. When UseRandom is
    /// false nothing in this class writes them, so the serialized values set in the inspector are
    /// used as they are.
    /// </summary>
    public System.Single x;
    public System.Single y;
    public System.Single z;
    /// <summary>
    /// Checked by Relay_In_55 when the owner becomes invisible: true turns the owner off, false
    /// leaves it active.
    /// </summary>
    public System.Boolean Toggle = (bool)true;
    /// <summary>
    /// Checked once, on the graph's start event, by Relay_In_17; false skips the whole random
    /// chain.
    /// </summary>
    public System.Boolean UseRandom = (bool)true;
    /// <summary>
    /// Target of rotation and toggling, and the object whose hook components supply the events;
    /// filled from parentGameObject by SyncUnityHooks.
    /// </summary>
    GameObject owner_Connection_1 = null;
    //pointer to script instanced logic node
    uScriptAct_SetGameObjectRotation logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_3 = new uScriptAct_SetGameObjectRotation( );
    /// <summary>
    /// Replaced on every pass by Relay_In_3 with a one-element array holding the owner.
    /// </summary>
    UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectRotation_Target_3 = new UnityEngine.GameObject[] {};
    System.Single logic_uScriptAct_SetGameObjectRotation_XDegrees_3 = (float)0;
    System.Single logic_uScriptAct_SetGameObjectRotation_YDegrees_3 = (float)0;
    System.Single logic_uScriptAct_SetGameObjectRotation_ZDegrees_3 = (float)0;
    System.Boolean logic_uScriptAct_SetGameObjectRotation_IgnoreX_3 = (bool)false;
    System.Boolean logic_uScriptAct_SetGameObjectRotation_IgnoreY_3 = (bool)false;
    System.Boolean logic_uScriptAct_SetGameObjectRotation_IgnoreZ_3 = (bool)false;
    /// <summary>
    /// Passed as the coordinate system to the rotation node together with the AsOffset flag below.
    /// </summary>
    UnityEngine.Space logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_3 = UnityEngine.Space.Self;
    /// <summary>
    /// True means the degrees are added on top of the rotation each frame, so the object turns.
    /// </summary>
    System.Boolean logic_uScriptAct_SetGameObjectRotation_AsOffset_3 = (bool)true;
    bool logic_uScriptAct_SetGameObjectRotation_Out_3 = true;

    //pointer to script instanced logic node
    uScriptAct_SetRandomVector3 logic_uScriptAct_SetRandomVector3_uScriptAct_SetRandomVector3_7 = new uScriptAct_SetRandomVector3( );
    /// <summary>
    /// Per-axis bounds handed to the random vector node: -1 to 1 on each of X, Y and Z.
    /// </summary>
    System.Single logic_uScriptAct_SetRandomVector3_MinX_7 = (float)-1;
    System.Single logic_uScriptAct_SetRandomVector3_MaxX_7 = (float)1;
    System.Single logic_uScriptAct_SetRandomVector3_MinY_7 = (float)-1;
    System.Single logic_uScriptAct_SetRandomVector3_MaxY_7 = (float)1;
    System.Single logic_uScriptAct_SetRandomVector3_MinZ_7 = (float)-1;
    System.Single logic_uScriptAct_SetRandomVector3_MaxZ_7 = (float)1;
    UnityEngine.Vector3 logic_uScriptAct_SetRandomVector3_TargetVector3_7 = new Vector3( (float)0, (float)0, (float)0 );
    bool logic_uScriptAct_SetRandomVector3_Out_7 = true;

    //pointer to script instanced logic node
    uScriptAct_MultiplyVector3WithFloat logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_9 = new uScriptAct_MultiplyVector3WithFloat( );
    UnityEngine.Vector3 logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_9 = new Vector3( (float)0, (float)0, (float)0 );
    System.Single logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_9;
    UnityEngine.Vector3 logic_uScriptAct_MultiplyVector3WithFloat_Result_9;
    bool logic_uScriptAct_MultiplyVector3WithFloat_Out_9 = true;

    //pointer to script instanced logic node
    uScriptAct_SetRandomFloat logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_10 = new uScriptAct_SetRandomFloat( );
    /// <summary>
    /// Bounds handed to the random float node, 0.1 to 1; its result scales the random vector in
    /// Relay_In_9.
    /// </summary>
    System.Single logic_uScriptAct_SetRandomFloat_Min_10 = (float)0.1;
    System.Single logic_uScriptAct_SetRandomFloat_Max_10 = (float)1;
    System.Single logic_uScriptAct_SetRandomFloat_TargetFloat_10;
    bool logic_uScriptAct_SetRandomFloat_Out_10 = true;

    //pointer to script instanced logic node
    uScriptAct_GetComponentsVector3 logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_12 = new uScriptAct_GetComponentsVector3( );
    UnityEngine.Vector3 logic_uScriptAct_GetComponentsVector3_InputVector3_12 = new Vector3( (float)0, (float)0, (float)0 );
    System.Single logic_uScriptAct_GetComponentsVector3_X_12;
    System.Single logic_uScriptAct_GetComponentsVector3_Y_12;
    System.Single logic_uScriptAct_GetComponentsVector3_Z_12;
    bool logic_uScriptAct_GetComponentsVector3_Out_12 = true;

    //pointer to script instanced logic node
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_17 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_17;
    System.Boolean logic_uScriptCon_CompareBool_True_17 = (bool)true;
    System.Boolean logic_uScriptCon_CompareBool_False_17 = (bool)true;

    //pointer to script instanced logic node
    uScriptAct_MultiplyVector3WithFloat logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_19 = new uScriptAct_MultiplyVector3WithFloat( );
    UnityEngine.Vector3 logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_19 = new Vector3( (float)0, (float)0, (float)0 );
    System.Single logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_19;
    UnityEngine.Vector3 logic_uScriptAct_MultiplyVector3WithFloat_Result_19;
    bool logic_uScriptAct_MultiplyVector3WithFloat_Out_19 = true;

    //pointer to script instanced logic node
    uScriptCon_Gate logic_uScriptCon_Gate_uScriptCon_Gate_23 = new uScriptCon_Gate( );
    /// <summary>
    /// Gate settings passed unchanged on every In, Open, Close and Toggle call: StartOpen false and
    /// an auto-close count of 0.
    /// </summary>
    System.Boolean logic_uScriptCon_Gate_StartOpen_23 = (bool)false;
    System.Int32 logic_uScriptCon_Gate_AutoCloseCount_23 = 0;
    System.Boolean logic_uScriptCon_Gate_IsOpen_23;

    //pointer to script instanced logic node
    uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_24 = new uScriptAct_Toggle( );
    UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_24 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// IgnoreChildren false is passed to every TurnOn, TurnOff and Toggle call on the toggle node.
    /// </summary>
    System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_24 = (bool)false;
    bool logic_uScriptAct_Toggle_Out_24 = true;

    //pointer to script instanced logic node
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_55 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_55;
    System.Boolean logic_uScriptCon_CompareBool_True_55 = (bool)true;
    System.Boolean logic_uScriptCon_CompareBool_False_55 = (bool)true;

    #endregion

    #region Functions

    /// <summary>
    /// Stores the host object and forwards it to every node instance. SyncUnityHooks reads
    /// parentGameObject during Start, so this has to run before then or no hooks are attached and
    /// no graph event ever fires.
    /// </summary>
    public override void SetParent(GameObject g) {
        parentGameObject = g;
        logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_3.SetParent(g);
logic_uScriptAct_SetRandomVector3_uScriptAct_SetRandomVector3_7.SetParent(g);
logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_9.SetParent(g);
logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_10.SetParent(g);
logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_12.SetParent(g);
logic_uScriptCon_CompareBool_uScriptCon_CompareBool_17.SetParent(g);
logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_19.SetParent(g);
logic_uScriptCon_Gate_uScriptCon_Gate_23.SetParent(g);
logic_uScriptAct_Toggle_uScriptAct_Toggle_24.SetParent(g);
logic_uScriptCon_CompareBool_uScriptCon_CompareBool_55.SetParent(g);

    }
   /// <summary>
   /// Subscribes to the gate's Out and the toggle node's three outputs before any Unity hook can
   /// fire, so the gate can reach the rotation step from the first update onward.
   /// </summary>
   public void Awake() {
        
logic_uScriptCon_Gate_uScriptCon_Gate_23.Out += new uScriptCon_Gate.uScriptEventHandler( uScriptCon_Gate_Out_23 );
logic_uScriptAct_Toggle_uScriptAct_Toggle_24.OnOut += new System.EventHandler(uScriptAct_Toggle_OnOut_24);
logic_uScriptAct_Toggle_uScriptAct_Toggle_24.OffOut += new System.EventHandler(uScriptAct_Toggle_OffOut_24);
logic_uScriptAct_Toggle_uScriptAct_Toggle_24.ToggleOut += new System.EventHandler(uScriptAct_Toggle_ToggleOut_24);

    }
    /// <summary>
    /// Runs after the first OnEnable. On that first enable owner_Connection_1 was still null, so
    /// RegisterForUnityHooks attached nothing; SyncUnityHooks makes the first real subscription
    /// here.
    /// </summary>
    public void Start() {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
       
    }

    /// <summary>
    /// On a re-enable after OnDisable, owner_Connection_1 is already set and the flag is false, so
    /// RegisterForUnityHooks attaches the handlers again.
    /// </summary>
    public void OnEnable() {
        
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Detaches the hook handlers so a disabled instance gets no start, update or visibility
    /// events; the node handlers from Awake stay attached.
    /// </summary>
    public void OnDisable() {

        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Rotation is not driven from here but from the uScript_Update component's OnUpdate event;
    /// SyncEventListeners has an empty body.
    /// </summary>
    public void Update() {
        SyncEventListeners();
    }

    public void OnDestroy() {
        // Removes the four node handlers added in Awake; delegates built from the same instance
        // method compare equal, so each -= matches its +=.
        logic_uScriptCon_Gate_uScriptCon_Gate_23.Out -= new uScriptCon_Gate.uScriptEventHandler( uScriptCon_Gate_Out_23 );
logic_uScriptAct_Toggle_uScriptAct_Toggle_24.OnOut -= new System.EventHandler(uScriptAct_Toggle_OnOut_24);
logic_uScriptAct_Toggle_uScriptAct_Toggle_24.OffOut -= new System.EventHandler(uScriptAct_Toggle_OffOut_24);
logic_uScriptAct_Toggle_uScriptAct_Toggle_24.ToggleOut -= new System.EventHandler(uScriptAct_Toggle_ToggleOut_24);

    }
    #endregion

  #region Unity Hooked Events

    /// <summary>
    /// Adapters from the hook components' event signature to the parameterless relay methods; each
    /// one only forwards.
    /// </summary>
    void Instance_uScriptStart_0(object o, System.EventArgs e) {
        Relay_uScriptStart_0();
    }


    void Instance_uScriptLateStart_0(object o, System.EventArgs e) {
        Relay_uScriptLateStart_0();
    }


    void Instance_OnUpdate_2(object o, System.EventArgs e) {
        Relay_OnUpdate_2();
    }


    void Instance_OnLateUpdate_2(object o, System.EventArgs e) {
        Relay_OnLateUpdate_2();
    }


    void Instance_OnFixedUpdate_2(object o, System.EventArgs e) {
        Relay_OnFixedUpdate_2();
    }


    void Instance_BecameVisible_22(object o, System.EventArgs e) {
        Relay_BecameVisible_22();
    }


    void Instance_BecameInvisible_22(object o, System.EventArgs e) {
        Relay_BecameInvisible_22();
    }



    /// <summary>
    /// Gate Out handler registered in Awake; it is the sole path from an update event to the
    /// rotation step.
    /// </summary>
    void uScriptCon_Gate_Out_23(object o, System.EventArgs e) {
        Relay_Out_23();
    }


    void uScriptAct_Toggle_OnOut_24(object o, System.EventArgs e) {
        Relay_OnOut_24();
    }


    void uScriptAct_Toggle_OffOut_24(object o, System.EventArgs e) {
        Relay_OffOut_24();
    }


    void uScriptAct_Toggle_ToggleOut_24(object o, System.EventArgs e) {
        Relay_ToggleOut_24();
    }

#endregion


    #region Node Relays
    /// <summary>
    /// Graph start entry: begins the random chain, which continues only if UseRandom is true.
    /// </summary>
    void Relay_uScriptStart_0() {
        Relay_In_17();
    }


    /// <summary>
    /// Late start, late update and fixed update are subscribed but have no connected nodes, so
    /// these relays do nothing.
    /// </summary>
    void Relay_uScriptLateStart_0() {
    }


    /// <summary>
    /// Every update event is fed into the gate; a rotation happens only on the passes where the
    /// gate raises Out.
    /// </summary>
    void Relay_OnUpdate_2() {
        Relay_In_23();
    }


    void Relay_OnLateUpdate_2() {
    }


    void Relay_OnFixedUpdate_2() {
    }


    /// <summary>
    /// Passes x, y and z as degrees with AsOffset true, so they are added to the current rotation.
    /// Every pass turns the object by the same x, y and z degrees.
    /// </summary>
    void Relay_In_3() {
        {
            {
                // Rebuilds the one-element target array on each pass from owner_Connection_1, so
                // the rotation always follows the owner that SyncUnityHooks resolved.
                List<GameObject > OutList = new List<GameObject >();
                OutList.Add(owner_Connection_1);
                logic_uScriptAct_SetGameObjectRotation_Target_3 = OutList.ToArray();
            }
        }
        {
            // The degree values are copied fresh on each pass, so changes to x, y and z during
            // play take effect on the next pass; no frame-time factor is applied in this class.
            logic_uScriptAct_SetGameObjectRotation_XDegrees_3 = this.x;
        }
        {
            logic_uScriptAct_SetGameObjectRotation_YDegrees_3 = this.y;
        }
        {
            logic_uScriptAct_SetGameObjectRotation_ZDegrees_3 = this.z;
        }
        /* uScriptAct_SetGameObjectRotation logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_3 requires Target */
        logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_3.In(logic_uScriptAct_SetGameObjectRotation_Target_3, logic_uScriptAct_SetGameObjectRotation_XDegrees_3, logic_uScriptAct_SetGameObjectRotation_YDegrees_3, logic_uScriptAct_SetGameObjectRotation_ZDegrees_3, logic_uScriptAct_SetGameObjectRotation_IgnoreX_3, logic_uScriptAct_SetGameObjectRotation_IgnoreY_3, logic_uScriptAct_SetGameObjectRotation_IgnoreZ_3, logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_3, logic_uScriptAct_SetGameObjectRotation_AsOffset_3);
    }

    /// <summary>
    /// First step of the random chain: stores the node's vector in local_8 and goes on to the
    /// random factor only if the node's Out flag is true.
    /// </summary>
    void Relay_In_7() {
        logic_uScriptAct_SetRandomVector3_uScriptAct_SetRandomVector3_7.In(logic_uScriptAct_SetRandomVector3_MinX_7, logic_uScriptAct_SetRandomVector3_MaxX_7, logic_uScriptAct_SetRandomVector3_MinY_7, logic_uScriptAct_SetRandomVector3_MaxY_7, logic_uScriptAct_SetRandomVector3_MinZ_7, logic_uScriptAct_SetRandomVector3_MaxZ_7, out logic_uScriptAct_SetRandomVector3_TargetVector3_7);
        local_8_UnityEngine_Vector3 = logic_uScriptAct_SetRandomVector3_TargetVector3_7;
        // Each later step in the chain is linked by the same Out check, so a step that does not
        // report Out ends the chain and leaves x, y and z unchanged.
        if (logic_uScriptAct_SetRandomVector3_uScriptAct_SetRandomVector3_7.Out == true) {
            Relay_In_10();
        }
    }

    /// <summary>
    /// Third step: scales local_8 by local_11 into local_13. It runs only from Relay_In_10, so
    /// local_11 already holds this run's factor.
    /// </summary>
    void Relay_In_9() {
        {
            logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_9 = (UnityEngine.Vector3)(local_8_UnityEngine_Vector3);
        }
        {
			logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_9 = (local_11_System_Single);
        }
        logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_9.In(logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_9, logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_9, out logic_uScriptAct_MultiplyVector3WithFloat_Result_9);
        local_13_UnityEngine_Vector3 = logic_uScriptAct_MultiplyVector3WithFloat_Result_9;
        if (logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_9.Out == true) {
            Relay_In_19();
        }
    }

    /// <summary>
    /// Second step: picks the scale factor into local_11, then calls Relay_In_9. The run order is
    /// 7, 10, 9, 19, 12, following the Out links rather than the numbers.
    /// </summary>
    void Relay_In_10() {
        logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_10.In(logic_uScriptAct_SetRandomFloat_Min_10, logic_uScriptAct_SetRandomFloat_Max_10, out logic_uScriptAct_SetRandomFloat_TargetFloat_10);
        local_11_System_Single = logic_uScriptAct_SetRandomFloat_TargetFloat_10;
        if (logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_10.Out == true) {
            Relay_In_9();
        }
    }

    /// <summary>
    /// Last step: splits local_20 into the public x, y and z, replacing any inspector values; from
    /// then on every gate Out rotates by these.
    /// </summary>
    void Relay_In_12() {
        {
            logic_uScriptAct_GetComponentsVector3_InputVector3_12 = (UnityEngine.Vector3)(local_20_UnityEngine_Vector3);
        }
        logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_12.In(logic_uScriptAct_GetComponentsVector3_InputVector3_12, out logic_uScriptAct_GetComponentsVector3_X_12, out logic_uScriptAct_GetComponentsVector3_Y_12, out logic_uScriptAct_GetComponentsVector3_Z_12);
        x = logic_uScriptAct_GetComponentsVector3_X_12;
        y = logic_uScriptAct_GetComponentsVector3_Y_12;
        z = logic_uScriptAct_GetComponentsVector3_Z_12;
    }

    /// <summary>
    /// Branches on UseRandom; only the True output is wired, so with false the chain stops here and
    /// x, y and z keep their serialized values.
    /// </summary>
    void Relay_In_17() {
        logic_uScriptCon_CompareBool_Bool_17 = UseRandom;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_17.In(logic_uScriptCon_CompareBool_Bool_17);
        if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_17.True == true) {
            Relay_In_7();
        }
    }

    /// <summary>
    /// Applies RotationSpeedKoef to local_13 into local_20. Traced: a raw vector (0.5, -1, 0.2)
    /// times a factor of 0.4 gives (0.2, -0.4, 0.08); with RotationSpeedKoef 10 that becomes (2,
    /// -4, 0.8), so each pass turns the owner by 2, -4 and 0.8 degrees.
    /// </summary>
    void Relay_In_19() {
        {
            logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_19 = (UnityEngine.Vector3)(local_13_UnityEngine_Vector3);
        }
        {
			logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_19 = (RotationSpeedKoef);
        }
        logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_19.In(logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_19, logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_19, out logic_uScriptAct_MultiplyVector3WithFloat_Result_19);
        local_20_UnityEngine_Vector3 = logic_uScriptAct_MultiplyVector3WithFloat_Result_19;
        if (logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_19.Out == true) {
            Relay_In_12();
        }
    }

    /// <summary>
    /// Becoming visible opens the gate; with StartOpen false, this is what lets update passes reach
    /// the rotation step.
    /// </summary>
    void Relay_BecameVisible_22() {
        Relay_Open_23();
    }


    /// <summary>
    /// Becoming invisible does not touch the gate; it goes through the Toggle check in Relay_In_55
    /// and may switch the owner off.
    /// </summary>
    void Relay_BecameInvisible_22() {
        Relay_In_55();
    }



    void Relay_Out_23() {
        Relay_In_3();
    }

    /// <summary>
    /// Update entry into the gate; control reaches Relay_Out_23 through the gate's Out event, not
    /// through a return value.
    /// </summary>
    void Relay_In_23() {
        logic_uScriptCon_Gate_uScriptCon_Gate_23.In(logic_uScriptCon_Gate_StartOpen_23, logic_uScriptCon_Gate_AutoCloseCount_23, out logic_uScriptCon_Gate_IsOpen_23);
    }

    /// <summary>
    /// Open, Close and Toggle pass the same StartOpen and auto-close settings as In.
    /// </summary>
    void Relay_Open_23() {
        logic_uScriptCon_Gate_uScriptCon_Gate_23.Open(logic_uScriptCon_Gate_StartOpen_23, logic_uScriptCon_Gate_AutoCloseCount_23, out logic_uScriptCon_Gate_IsOpen_23);
    }

    void Relay_Close_23() {
        logic_uScriptCon_Gate_uScriptCon_Gate_23.Close(logic_uScriptCon_Gate_StartOpen_23, logic_uScriptCon_Gate_AutoCloseCount_23, out logic_uScriptCon_Gate_IsOpen_23);
    }

    void Relay_Toggle_23() {
        logic_uScriptCon_Gate_uScriptCon_Gate_23.Toggle(logic_uScriptCon_Gate_StartOpen_23, logic_uScriptCon_Gate_AutoCloseCount_23, out logic_uScriptCon_Gate_IsOpen_23);
    }

    /// <summary>
    /// The toggle node's outputs have no connected nodes, so these relays are empty.
    /// </summary>
    void Relay_OnOut_24() {
    }


    void Relay_OffOut_24() {
    }


    void Relay_ToggleOut_24() {
    }


    /// <summary>
    /// TurnOn, TurnOff and Toggle each rebuild the one-element target array from owner_Connection_1
    /// before calling the node.
    /// </summary>
    void Relay_TurnOn_24() {
        {
            {
                List<GameObject > OutList = new List<GameObject >();
                OutList.Add(owner_Connection_1);
                logic_uScriptAct_Toggle_Target_24 = OutList.ToArray();
            }
        }
        logic_uScriptAct_Toggle_uScriptAct_Toggle_24.TurnOn(logic_uScriptAct_Toggle_Target_24, logic_uScriptAct_Toggle_IgnoreChildren_24);
    }

    void Relay_TurnOff_24() {
        {
            {
                List<GameObject > OutList = new List<GameObject >();
                OutList.Add(owner_Connection_1);
                logic_uScriptAct_Toggle_Target_24 = OutList.ToArray();
            }
        }
        logic_uScriptAct_Toggle_uScriptAct_Toggle_24.TurnOff(logic_uScriptAct_Toggle_Target_24, logic_uScriptAct_Toggle_IgnoreChildren_24);
    }

    void Relay_Toggle_24() {
        {
            {
                List<GameObject > OutList = new List<GameObject >();
                OutList.Add(owner_Connection_1);
                logic_uScriptAct_Toggle_Target_24 = OutList.ToArray();
            }
        }
        logic_uScriptAct_Toggle_uScriptAct_Toggle_24.Toggle(logic_uScriptAct_Toggle_Target_24, logic_uScriptAct_Toggle_IgnoreChildren_24);
    }

    /// <summary>
    /// Turns the owner off only when Toggle is true; only the True output is wired, so false does
    /// nothing.
    /// </summary>
    void Relay_In_55() {
        logic_uScriptCon_CompareBool_Bool_55 = Toggle;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_55.In(logic_uScriptCon_CompareBool_Bool_55);
        if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_55.True == true) {
            Relay_TurnOff_24();
        }
    }

    #endregion

    #region Coroutines

    #endregion

    /// <summary>
    /// Resolves the owner and attaches handlers to three hook components on it, reusing a component
    /// already on the object and adding one only when it is missing.
    /// </summary>
    void SyncUnityHooks()
   {
       SyncEventListeners();
   

       // Runs when the owner is still null or the flag is false; if parentGameObject is null the
       // owner stays null, nothing is attached and no graph events arrive.
       if(owner_Connection_1 == null || !m_RegisteredForEvents)
       {
         owner_Connection_1 = this.parentGameObject;
          
         if(owner_Connection_1 != null)
         {
             // The same get-or-add pattern repeats for uScript_Update and uScript_Visibility, each
             // with its own set of handlers.
             uScript_Global component10 = (uScript_Global) owner_Connection_1.GetComponent(typeof(uScript_Global));
             if (component10 == null) {
			    component10 = (uScript_Global) owner_Connection_1.AddComponent(typeof(uScript_Global));
			}
             if (component10 != null) {
				component10.uScriptStart += new uScript_Global.uScriptEventHandler( Instance_uScriptStart_0 );
				component10.uScriptLateStart += new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_0 );
			}
uScript_Update component11 = (uScript_Update) owner_Connection_1.GetComponent(typeof(uScript_Update));
             if (component11 == null) {
			    component11 = (uScript_Update) owner_Connection_1.AddComponent(typeof(uScript_Update));
			}
             if (component11 != null) {
				component11.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_2 );
				component11.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_2 );
				component11.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_2 );
			}
uScript_Visibility component30 = (uScript_Visibility) owner_Connection_1.GetComponent(typeof(uScript_Visibility));
             if (component30 == null) {
			    component30 = (uScript_Visibility) owner_Connection_1.AddComponent(typeof(uScript_Visibility));
			}
             if (component30 != null) {
				component30.BecameVisible += new uScript_Visibility.uScriptEventHandler( Instance_BecameVisible_22 );
				component30.BecameInvisible += new uScript_Visibility.uScriptEventHandler( Instance_BecameInvisible_22 );
			}
         }
       }
      
   }
   
   /// <summary>
   /// Same get-or-add subscription as SyncUnityHooks but without setting the owner, so it acts only
   /// once Start has filled owner_Connection_1; the flag check stops a second subscription while
   /// already registered.
   /// </summary>
   void RegisterForUnityHooks()
   {
   
       SyncEventListeners();
   
       if(!m_RegisteredForEvents && owner_Connection_1 != null)
       {
             uScript_Global component10 = (uScript_Global) owner_Connection_1.GetComponent(typeof(uScript_Global));
             if (component10 == null) {
			    component10 = (uScript_Global) owner_Connection_1.AddComponent(typeof(uScript_Global));
			}
             if (component10 != null) {
				component10.uScriptStart += new uScript_Global.uScriptEventHandler( Instance_uScriptStart_0 );
				component10.uScriptLateStart += new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_0 );
			}
uScript_Update component11 = (uScript_Update) owner_Connection_1.GetComponent(typeof(uScript_Update));
             if (component11 == null) {
			    component11 = (uScript_Update) owner_Connection_1.AddComponent(typeof(uScript_Update));
			}
             if (component11 != null) {
				component11.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_2 );
				component11.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_2 );
				component11.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_2 );
			}
uScript_Visibility component30 = (uScript_Visibility) owner_Connection_1.GetComponent(typeof(uScript_Visibility));
             if (component30 == null) {
			    component30 = (uScript_Visibility) owner_Connection_1.AddComponent(typeof(uScript_Visibility));
			}
             if (component30 != null) {
				component30.BecameVisible += new uScript_Visibility.uScriptEventHandler( Instance_BecameVisible_22 );
				component30.BecameInvisible += new uScript_Visibility.uScriptEventHandler( Instance_BecameInvisible_22 );
			}
       }
   }
   
   
    /// <summary>
    /// Has an empty body, so the calls from Update, SyncUnityHooks and RegisterForUnityHooks have
    /// no effect.
    /// </summary>
    void SyncEventListeners()
    {


    }

   /// <summary>
   /// Removes this instance's handlers from whichever hook components exist on the owner, without
   /// adding any; the components themselves stay on the object.
   /// </summary>
   void UnregisterEventListeners()
   {
       {
         // A null owner, as when the instance is disabled before Start has resolved it, skips the
         // removal entirely.
         if(owner_Connection_1 != null)
         {
             uScript_Global component12 = (uScript_Global) owner_Connection_1.GetComponent(typeof(uScript_Global));
             if (component12 != null) {
				component12.uScriptStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptStart_0 );
				component12.uScriptLateStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_0 );
			}
uScript_Update component13 = (uScript_Update) owner_Connection_1.GetComponent(typeof(uScript_Update));
             if (component13 != null) {
				component13.OnUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnUpdate_2 );
				component13.OnLateUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_2 );
				component13.OnFixedUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_2 );
			}
uScript_Visibility component31 = (uScript_Visibility) owner_Connection_1.GetComponent(typeof(uScript_Visibility));
             if (component31 != null) {
				component31.BecameVisible -= new uScript_Visibility.uScriptEventHandler( Instance_BecameVisible_22 );
				component31.BecameInvisible -= new uScript_Visibility.uScriptEventHandler( Instance_BecameInvisible_22 );
			}
         }
       }


   }
}
