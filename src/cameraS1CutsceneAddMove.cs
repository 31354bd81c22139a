using System.Collections.Generic;
using UnityEngine;
using System;
[FriendlyName("Untitled", "")]
[NodePath("Graphs")] [System.Serializable]
public class cameraS1CutsceneAddMove : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private  bool m_RegisteredForEvents = false;
    /// <summary>
    /// Degrees added after scaling; with the default the angle is the scaled position minus 90.
    /// </summary>
    public float Offset= -90f;
    /// <summary>
    /// Multiplier on the container's move position; 0 leaves only Offset.
    /// </summary>
    public float rotationCoef= 1f;
    private UnityEngine.GameObject local_1_UnityEngine_GameObject = default(UnityEngine.GameObject);
    float property_CameraMovePos_Detox_ScriptEditor_Parameter_CameraMovePos_0 = 0f;
    /// <summary>
    /// Tracks the last seen container reference; it is updated but not otherwise read here.
    /// </summary>
    UnityEngine.GameObject local_1_UnityEngine_GameObject_previous = null;
    float local_5_System_Single = (float)0;
    float local_8_System_Single = (float)0;
    GameObject owner_Connection_2 = default(GameObject);
   float logic_uScriptAct_MultiplyFloat_FloatResult_3 = (float)0;
   
   int logic_uScriptAct_MultiplyFloat_IntResult_3 = (int)0;
   
   float logic_uScriptAct_AddFloat_FloatResult_6 = (float)0;
   
   int logic_uScriptAct_AddFloat_IntResult_6 = (int)0;
   
   float logic_uScriptAct_QuaternionEuler_x_12 = (float)0;
   float logic_uScriptAct_QuaternionEuler_y_12 = (float)0;
   float logic_uScriptAct_QuaternionEuler_z_12 = (float)0;
   Quaternion logic_uScriptAct_QuaternionEuler_result_12 = new Quaternion( );
    //pointer to script instanced logic
    private uScriptAct_MultiplyFloat logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_3 = new uScriptAct_MultiplyFloat( );
    //pointer to script instanced logic
    private uScriptAct_AddFloat logic_uScriptAct_AddFloat_uScriptAct_AddFloat_6 = new uScriptAct_AddFloat( );
    //pointer to script instanced logic
    private uScriptCon_IsNull logic_uScriptCon_IsNull_uScriptCon_IsNull_10 = new uScriptCon_IsNull( );
    //pointer to script instanced logic
    private uScriptAct_QuaternionEuler logic_uScriptAct_QuaternionEuler_uScriptAct_QuaternionEuler_12 = new uScriptAct_QuaternionEuler( );
        float[] logic_uScriptAct_MultiplyFloat_A_3 = new float[] {};
        float[] logic_uScriptAct_MultiplyFloat_B_3 = new float[] {};
        bool logic_uScriptAct_MultiplyFloat_Out_3 = true;
        float[] logic_uScriptAct_AddFloat_A_6 = new float[] {};
        float[] logic_uScriptAct_AddFloat_B_6 = new float[] {};
        bool logic_uScriptAct_AddFloat_Out_6 = true;
        GameObject[] logic_uScriptCon_IsNull_Target_10 = new GameObject[] {};
        bool logic_uScriptCon_IsNull_IsNull_10 = true;
        bool logic_uScriptCon_IsNull_IsNotNull_10 = true;
        bool logic_uScriptAct_QuaternionEuler_Out_12 = true;
    GameObject event_UnityEngine_GameObject_Instance_9 = default(GameObject);
    Quaternion property_localRotation_Detox_ScriptEditor_Parameter_localRotation_11 = new Quaternion( );
    /// <summary>
    ///Get operation for property CameraMovePos
    /// </summary>
    private float property_CameraMovePos_Detox_ScriptEditor_Parameter_CameraMovePos_0_Get_Refresh()
    {
            // Reads from the cached container; if it lacks CameraFolow_Component the angle base is
            // 0, giving just Offset.
            CameraFolow_Component target = local_1_UnityEngine_GameObject.GetComponent<CameraFolow_Component>();
            if ( null != target )
            { return target.CameraMovePos; }
            return 0f;
    }
    /// <summary>
    ///Set operation for property CameraMovePos
    /// </summary>
    private void property_CameraMovePos_Detox_ScriptEditor_Parameter_CameraMovePos_0_Set_Refresh()
    {
            CameraFolow_Component target = local_1_UnityEngine_GameObject.GetComponent<CameraFolow_Component>();
            if ( null != target )
            { target.CameraMovePos = this.property_CameraMovePos_Detox_ScriptEditor_Parameter_CameraMovePos_0;}
    }
    /// <summary>
    ///Get operation for property localRotation
    /// </summary>
    private Quaternion property_localRotation_Detox_ScriptEditor_Parameter_localRotation_11_Get_Refresh()
    {
            // The owner's own Transform is written, so the rotation is local to its parent.
            UnityEngine.Transform target = owner_Connection_2.GetComponent<Transform>();
            if ( null != target )
            { return target.localRotation; }
            return new Quaternion( );
    }
    /// <summary>
    ///Set operation for property localRotation
    /// </summary>
    private void property_localRotation_Detox_ScriptEditor_Parameter_localRotation_11_Set_Refresh()
    {
            UnityEngine.Transform target = owner_Connection_2.GetComponent<Transform>();
            if ( null != target )
            { target.localRotation = this.property_localRotation_Detox_ScriptEditor_Parameter_localRotation_11;}
    }
    /// <summary>
    ///Syncs the editor values to the runtime script parameters
    //
    // You should never need to call this method unless you are doing something
    // exotic as it is automatically called when needed.
    /// </summary>
    private void SyncUnityHooks()
    {
            SyncEventListeners();
            // The container is found by name once per registration; a container created later is
            // missed until a disable and enable.
            if ( null == local_1_UnityEngine_GameObject || m_RegisteredForEvents == false )
            { local_1_UnityEngine_GameObject = UnityEngine.GameObject.Find("GameCameraContainer");}
            if ( local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject || m_RegisteredForEvents == false )
            { local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;}
            if ( null == owner_Connection_2 || m_RegisteredForEvents == false )
            { owner_Connection_2 = parentGameObject;}
    }
    /// <summary>
    ///Registers the script for any Unity hooks that have been used.
    //
    // You should never need to call this method unless you are doing something
    // exotic as it is automatically called when needed.
    /// </summary>
    private void RegisterForUnityHooks()
    {
            SyncEventListeners();
            if ( local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject || m_RegisteredForEvents == false )
            { local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;}
    }
    /// <summary>
    ///Connects the defined events to the handlers
    ///Generally, you should never need to call this method
    /// </summary>
    private void SyncEventListeners()
    {
            // The update source is the latest master component when first registered; a later
            // master is not followed while this one is set.
            if ( null == event_UnityEngine_GameObject_Instance_9 || m_RegisteredForEvents == false )
            {   
                // With no master, no update listener is attached and the retry happens from Update
                // each frame.
                event_UnityEngine_GameObject_Instance_9 = uScript_MasterComponent.LatestMaster;
                if ( null != event_UnityEngine_GameObject_Instance_9 )
                {
                    uScript_Update listener = event_UnityEngine_GameObject_Instance_9.GetComponent<uScript_Update>();
                    if ( null == listener )
                    { listener = event_UnityEngine_GameObject_Instance_9.AddComponent<uScript_Update>(); }
                    //always make sure there is a uScript_Update component attached
                    if ( null != listener )
                    {
                        listener.OnUpdate += Instance_OnUpdate_9;
                        listener.OnLateUpdate += Instance_OnLateUpdate_9;
                        // Late and fixed update are subscribed but do nothing; only OnUpdate
                        // drives the rotation.
                        listener.OnFixedUpdate += Instance_OnFixedUpdate_9;
                    }
                }
            }
    }
    /// <summary>
    ///Removes legacy listeners to the defined events
    ///Generally, you should never need to call this method
    /// </summary>
    private void UnregisterEventListeners()
    {
            // Handlers are removed from the cached master only, and the reference is kept, so
            // OnEnable does not subscribe again.
            if ( null != event_UnityEngine_GameObject_Instance_9 )
            {
                uScript_Update component = event_UnityEngine_GameObject_Instance_9.GetComponent<uScript_Update>();
                if ( null != component )
                {
                    component.OnUpdate -= Instance_OnUpdate_9;
                    component.OnLateUpdate -= Instance_OnLateUpdate_9;
                    component.OnFixedUpdate -= Instance_OnFixedUpdate_9;
                }
            }
    }
    /// <summary>
    ///
    ///You should never need to call this method unless you are doing something
    /// exotic as it is automatically called for most graphs.  This method set the parent property for the constants object
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        
        logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_3.SetParent(g);
        logic_uScriptAct_AddFloat_uScriptAct_AddFloat_6.SetParent(g);
        logic_uScriptCon_IsNull_uScriptCon_IsNull_10.SetParent(g);
        logic_uScriptAct_QuaternionEuler_uScriptAct_QuaternionEuler_12.SetParent(g);
    }

    /// <summary>
    ///
    ///You should never need to call this method unless you are doing something
    /// exotic as it is automatically called for most graphs.
    /// </summary>
     public void Awake()
     {
        
    }

    /// <summary>
    ///
    ///You should never need to call this method unless you are doing something
    /// exotic as it is automatically called for most graphs.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    ///Connects any unity hooks that are available
    /// You should never need to call this method unless you are doing something
    /// exotic as it is automatically called for most graphs.
    /// </summary>
    public void OnEnable()
    { RegisterForUnityHooks();   m_RegisteredForEvents = true;}



    /// <summary>
    ///Disconnects all events from their handlers to prevent memory leaks when deactivated
    /// You should never need to call this method unless you are doing something
    /// exotic as it is automatically called for most graphs.
    /// </summary>
    public void OnDisable()
    { UnregisterEventListeners();   m_RegisteredForEvents = false;}



    /// <summary>
    ///
    ///You should never need to call this method unless you are doing something
    /// exotic as it is automatically called for most graphs.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
    }

    // OnDestroy is called when the Logic is removed or the object being watched is destroyed
    public void OnDestroy()
    {
        
    }

    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void Instance_OnUpdate_9(object o, System.EventArgs e)
    { Relay_OnUpdate_9(); }
    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void Instance_OnLateUpdate_9(object o, System.EventArgs e)
    { Relay_OnLateUpdate_9(); }
    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void Instance_OnFixedUpdate_9(object o, System.EventArgs e)
    { Relay_OnFixedUpdate_9(); }
    /// <summary>
    ///Performs basic arithmetic: + - * /
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_In_3()
    {
        {
            List<float> list = new List<float>();
            list.Add( property_CameraMovePos_Detox_ScriptEditor_Parameter_CameraMovePos_0_Get_Refresh() );
            logic_uScriptAct_MultiplyFloat_A_3 = list.ToArray();
        }
        {
            List<float> list = new List<float>();
            list.Add( rotationCoef );
            logic_uScriptAct_MultiplyFloat_B_3 = list.ToArray();
        }

        // Let the logic node do its processing
        logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_3.In( logic_uScriptAct_MultiplyFloat_A_3, logic_uScriptAct_MultiplyFloat_B_3, out logic_uScriptAct_MultiplyFloat_FloatResult_3, out logic_uScriptAct_MultiplyFloat_IntResult_3 );
        // Example: a move position of 30 with rotationCoef 1 gives 30 here.
        local_5_System_Single = logic_uScriptAct_MultiplyFloat_FloatResult_3;
        {
            bool test = logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_3.Out;
            if ( test == true )
            {   Relay_In_6();   }
        }
    }


    /// <summary>
    ///Performs addition of a number from the inputs A to B
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_In_6()
    {
        {
            List<float> list = new List<float>();
            list.Add( local_5_System_Single );
            logic_uScriptAct_AddFloat_A_6 = list.ToArray();
        }
        {
            List<float> list = new List<float>();
            list.Add( Offset );
            logic_uScriptAct_AddFloat_B_6 = list.ToArray();
        }

        // Let the logic node do its processing
        logic_uScriptAct_AddFloat_uScriptAct_AddFloat_6.In( logic_uScriptAct_AddFloat_A_6, logic_uScriptAct_AddFloat_B_6, out logic_uScriptAct_AddFloat_FloatResult_6, out logic_uScriptAct_AddFloat_IntResult_6 );
        // Continuing the example, 30 plus the default Offset of -90 gives -60 degrees.
        local_8_System_Single = logic_uScriptAct_AddFloat_FloatResult_6;
        {
            bool test = logic_uScriptAct_AddFloat_uScriptAct_AddFloat_6.Out;
            if ( test == true )
            {   Relay_In_12();   }
        }
    }


    /// <summary>
    ///The method to relay onto the Relay_In function
    /// </summary>
    void Relay_OnUpdate_9()
    {
        { Relay_In_10(); }
    }

    /// <summary>
    ///The method to relay onto the Relay_In function
    /// </summary>
    void Relay_OnLateUpdate_9()
    {
    }

    /// <summary>
    ///The method to relay onto the Relay_In function
    /// </summary>
    void Relay_OnFixedUpdate_9()
    {
    }

    /// <summary>
    ///Tests to see if the given object is not null or if it does not exist.
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_In_10()
    {
        {
            List<GameObject> list = new List<GameObject>();
            // The previous and current references are kept in step before the null test, each
            // frame.
            if ( local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject || m_RegisteredForEvents == false )
            {   local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;}
            // Find result may be null or destroyed; the IsNull node then stops the chain and the
            // camera keeps its last rotation.
            list.Add( local_1_UnityEngine_GameObject );
            logic_uScriptCon_IsNull_Target_10 = list.ToArray();
        }
        // Let the logic node do its processing
        logic_uScriptCon_IsNull_uScriptCon_IsNull_10.In( logic_uScriptCon_IsNull_Target_10 );
        {
            bool test = logic_uScriptCon_IsNull_uScriptCon_IsNull_10.IsNotNull;
            // The rotation is only computed while the camera container exists.
            if ( test == true )
            {   Relay_In_3();   }
        }
    }
    /// <summary>
    /// Create a Quaternion based on euler values. 
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_In_12()
    {
        // Only the y angle is set; x and z stay 0, so the camera turns about its local vertical
        // axis alone.
        logic_uScriptAct_QuaternionEuler_y_12 = local_8_System_Single;
        // Let the logic node do its processing
        logic_uScriptAct_QuaternionEuler_uScriptAct_QuaternionEuler_12.In( logic_uScriptAct_QuaternionEuler_x_12, logic_uScriptAct_QuaternionEuler_y_12, logic_uScriptAct_QuaternionEuler_z_12, out logic_uScriptAct_QuaternionEuler_result_12 );
        property_localRotation_Detox_ScriptEditor_Parameter_localRotation_11 = logic_uScriptAct_QuaternionEuler_result_12;
        // The local rotation is replaced each frame, not added to, so any other rotation on x or z
        // is cleared.
        property_localRotation_Detox_ScriptEditor_Parameter_localRotation_11_Set_Refresh();
    }
}
