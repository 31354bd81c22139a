/*
 * Drives a Light's colour through an endless cycle. After the late-start event, it picks a colour
 * from RandomColors and fades the parent object's Light from its current colour to that target
 * over ChangeColorTime. When the fade finishes, it waits ChangeColorInterval and then picks again.
 * Each step is a small node object fed from the private fields below, and the Relay_ methods chain
 * those nodes by calling one another. Update polls two flags, one for the fade and one for the
 * delay, so those long-running nodes advance once per call.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
[System.Serializable]
public class LightRandomColorChanger : uScriptLogic
{
    
    /// <summary>
    /// Set by Start and OnEnable and cleared by OnDisable. While false, SyncUnityHooks re-reads
    /// parentGameObject and subscribes again, and RegisterForUnityHooks may subscribe.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Passed as the Duration of the delay node each time a wait starts. With the defaults, one
    /// cycle spans the fade plus the wait, 3 + 15 = 18.
    /// </summary>
    public float ChangeColorInterval = (float)15;
    
    /// <summary>
    /// Passed as the duration of every fade. It is re-read on each Begin, Stop, Resume or Driven
    /// relay, so a change applies from the next relay.
    /// </summary>
    public float ChangeColorTime = (float)3;
    
    /// <summary>
    /// Only read in this class, as the index given to the list-access node and as the value copied
    /// into local_LastIndex. Nothing here assigns it, so it keeps its default of 0.
    /// </summary>
    private int local_CurenIndex_System_Int32; // local variable
    
    /// <summary>
    /// The colour most recently chosen from RandomColors. The fade relays pass it as the end value.
    /// </summary>
    private Color local_2_UnityEngine_Color = new Color(0, 0, 0, 1f);
    
    /// <summary>
    /// Written by Relay_In_12 when a fade finishes, and compared with local_CurenIndex in
    /// Relay_In_13.
    /// </summary>
    private int local_LastIndex_System_Int32; // local variable
    
    /// <summary>
    /// The pool of candidate colours. Each list-access relay copies it afresh, so edits made
    /// between cycles are used on the next pick.
    /// </summary>
    public UnityEngine.Color[] RandomColors = new UnityEngine.Color[0];
    /// <summary>
    /// Stored by SetParent. It is the source for both owner connections, so SetParent must run
    /// before Start or no events are subscribed and no Light is found.
    /// </summary>
    private UnityEngine.GameObject parentGameObject = null;
    private uScript_GUI thisScriptsOnGuiListener = null;

    /// <summary>
    /// The fade node. The fields that follow, up to the Driven flag, are its inputs and outputs and
    /// are shared by all four fade relays.
    /// </summary>
    private uScriptAct_InterpolateColorLinearSmooth logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1 = new uScriptAct_InterpolateColorLinearSmooth( );
    /// <summary>
    /// The object whose uScript_Global events (start and late start) are subscribed to.
    /// </summary>
    UnityEngine.GameObject owner_Connection_8 = null;
    /// <summary>
    /// The object whose Light component is read for the fade's start colour and written with each
    /// interpolated colour.
    /// </summary>
    UnityEngine.GameObject owner_Connection_14 = null;
    /// <summary>
    /// Staging value: a relay stores the interpolated colour here, then the Set_Refresh method
    /// copies it onto the Light.
    /// </summary>
    private UnityEngine.Color property_color_Detox_ScriptEditor_Parameter_color_0 = Color.black;
    private Color logic_uScriptAct_InterpolateColorLinearSmooth_startValue_1 = Color.black;
    private Color logic_uScriptAct_InterpolateColorLinearSmooth_endValue_1 = Color.black;
    private float logic_uScriptAct_InterpolateColorLinearSmooth_time_1;
    /// <summary>
    /// These fade settings stay fixed at these values and are passed unchanged to every Begin, Stop
    /// and Resume call.
    /// </summary>
    private uScript_Lerper.LoopType logic_uScriptAct_InterpolateColorLinearSmooth_loopType_1 = uScript_Lerper.LoopType.None;
    private float logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_1 = (float)0;
    private bool logic_uScriptAct_InterpolateColorLinearSmooth_smooth_1 = (bool)true;
    private int logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_1 = (int)-1;
    private bool logic_uScriptAct_InterpolateColorLinearSmooth_Started_1 = true;
    private bool logic_uScriptAct_InterpolateColorLinearSmooth_Stopped_1 = true;
    private UnityEngine.Color logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_1;
    private bool logic_uScriptAct_InterpolateColorLinearSmooth_Interpolating_1 = true;
    private bool logic_uScriptAct_InterpolateColorLinearSmooth_Finished_1 = true;
    /// <summary>
    /// Set true by Begin, Stop and Resume. While true, Update calls Relay_Driven_1, which replaces
    /// it with the node's Driven return value.
    /// </summary>
    private bool logic_uScriptAct_InterpolateColorLinearSmooth_Driven_1 = false;
    /// <summary>
    /// The list-access node. Its four entry points (First, Last, Random, AtIndex) all receive the
    /// copied colour array and the current index.
    /// </summary>
    private uScriptAct_AccessListColor logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6 = new uScriptAct_AccessListColor( );
    private UnityEngine.Color[] logic_uScriptAct_AccessListColor_List_6 = new UnityEngine.Color[] {};
    private int logic_uScriptAct_AccessListColor_Index_6 = (int)0;
    private UnityEngine.Color logic_uScriptAct_AccessListColor_Value_6;
    private bool logic_uScriptAct_AccessListColor_Out_6 = true;
    /// <summary>
    /// The delay node that holds the wait between fades.
    /// </summary>
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
    private float logic_uScriptAct_Delay_Duration_7;
    private bool logic_uScriptAct_Delay_Immediate_7 = true;
    private bool logic_uScriptAct_Delay_SingleFrame_7 = (bool)false;
    private bool logic_uScriptAct_Delay_AfterDelay_7 = true;
    private bool logic_uScriptAct_Delay_Stopped_7 = true;
    /// <summary>
    /// Set true when a wait starts. While true, Update calls Relay_DrivenDelay_7, which overwrites
    /// it with the node's DrivenDelay result.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_7 = false;
    /// <summary>
    /// Copies local_CurenIndex into local_LastIndex via its Target output.
    /// </summary>
    private uScriptAct_SetInt logic_uScriptAct_SetInt_uScriptAct_SetInt_12 = new uScriptAct_SetInt( );
    private int logic_uScriptAct_SetInt_Value_12 = (int)0;
    private int logic_uScriptAct_SetInt_Target_12;
    private bool logic_uScriptAct_SetInt_Out_12 = true;
    /// <summary>
    /// Compares the current and last index. Only its EqualTo output is wired onward.
    /// </summary>
    private uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_13 = new uScriptCon_CompareInt( );
    private int logic_uScriptCon_CompareInt_A_13 = (int)0;
    private int logic_uScriptCon_CompareInt_B_13 = (int)0;
    private bool logic_uScriptCon_CompareInt_GreaterThan_13 = true;
    private bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_13 = true;
    private bool logic_uScriptCon_CompareInt_EqualTo_13 = true;
    private bool logic_uScriptCon_CompareInt_NotEqualTo_13 = true;
    private bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_13 = true;
    private bool logic_uScriptCon_CompareInt_LessThan_13 = true;
    /// <summary>
    /// Passthrough node that funnels into the Random pick.
    /// </summary>
    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_15 = new uScriptAct_Passthrough( );
    private bool logic_uScriptAct_Passthrough_Out_15 = true;
    /// <summary>
    /// Passthrough node that funnels into the delay.
    /// </summary>
    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16 = new uScriptAct_Passthrough( );
    private bool logic_uScriptAct_Passthrough_Out_16 = true;
    
    /// <summary>
    /// Returns the Light's colour on owner_Connection_14. It returns black if the owner is null or
    /// the object has no Light, so a fade then starts from black.
    /// </summary>
    private UnityEngine.Color property_color_Detox_ScriptEditor_Parameter_color_0_Get_Refresh()
    {
        UnityEngine.Light gameObjectLight = null;
        if(owner_Connection_14 != null) {
            gameObjectLight = (UnityEngine.Light)owner_Connection_14.GetComponent(typeof(UnityEngine.Light));
        }
        if(null != gameObjectLight) {
            return gameObjectLight.color;
        }
        return Color.black;
    }
    
    /// <summary>
    /// Writes the staged colour onto the Light. It does nothing if there is no owner or no Light
    /// component.
    /// </summary>
    private void property_color_Detox_ScriptEditor_Parameter_color_0_Set_Refresh()
    {
        UnityEngine.Light gameObjectLight = null;
        if(owner_Connection_14 != null) {
            gameObjectLight = (UnityEngine.Light)owner_Connection_14.GetComponent(typeof(UnityEngine.Light));
        }
        if(null != gameObjectLight) {
            gameObjectLight.color = property_color_Detox_ScriptEditor_Parameter_color_0;
        }
    }
    
    /// <summary>
    /// Takes parentGameObject as the owner for events and for the Light, adding a uScript_Global
    /// component if none exists, and subscribes both handlers. The re-sync runs only when an owner
    /// is still null or the registered flag is false.
    /// </summary>
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
        if((null == owner_Connection_8 || false == m_RegisteredForEvents))
        {
            owner_Connection_8 = parentGameObject;
            if(null != owner_Connection_8)
            {
                uScript_Global eventSource = owner_Connection_8.GetComponent<uScript_Global>();
                if (null == eventSource)
                {
                    // Adding the component guarantees an event source exists, so the graph can
                    // start even on an object set up without one.
                    eventSource = owner_Connection_8.AddComponent<uScript_Global>();
                }
                if (null != eventSource)
                {
                    eventSource.uScriptStart += new uScript_Global.uScriptEventHandler( this.Instance_uScriptStart_5 );
                    eventSource.uScriptLateStart += new uScript_Global.uScriptEventHandler( this.Instance_uScriptLateStart_5 );
                }
            }
        }
        if((null == owner_Connection_14 || false == m_RegisteredForEvents))
        {
            owner_Connection_14 = parentGameObject;
        }
    }
    
    /// <summary>
    /// Re-subscribes after a disable. It only acts once SyncUnityHooks has set owner_Connection_8;
    /// before that, the null check makes it do nothing.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        if(m_RegisteredForEvents == false && null != owner_Connection_8)
        {
            uScript_Global eventSource = owner_Connection_8.GetComponent<uScript_Global>();
            if (null == eventSource)
            {
                eventSource = owner_Connection_8.AddComponent<uScript_Global>();
            }
            if (null != eventSource)
            {
                eventSource.uScriptStart += new uScript_Global.uScriptEventHandler( this.Instance_uScriptStart_5 );
                eventSource.uScriptLateStart += new uScript_Global.uScriptEventHandler( this.Instance_uScriptLateStart_5 );
            }
        }
    }
    
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Removing a handler with a new delegate instance works because C# delegate equality compares
    /// target and method, so the handlers added earlier are matched.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if(null != owner_Connection_8)
        {
            uScript_Global component = (uScript_Global)owner_Connection_8.GetComponent(typeof(uScript_Global));
            if (null != component)
            {
                component.uScriptStart -= new uScript_Global.uScriptEventHandler( this.Instance_uScriptStart_5 );
                component.uScriptLateStart -= new uScript_Global.uScriptEventHandler( this.Instance_uScriptLateStart_5 );
            }
        }
    }
    
    /// <summary>
    /// Passes the same parent to every node so they all share one owning GameObject.
    /// </summary>
    public override void SetParent(GameObject g)
    {
      parentGameObject = g;
      logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1.SetParent(g);
      logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
      logic_uScriptAct_SetInt_uScriptAct_SetInt_12.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_13.SetParent(g);
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_15.SetParent(g);
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16.SetParent(g);
    }
    
    public void Awake()
    {
    }
    
    /// <summary>
    /// Subscribes to the global events, then marks registration done so later syncs keep the chosen
    /// owners.
    /// </summary>
    public void Start()
    {
        this.SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnEnable()
    {
        this.RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Unsubscribes and clears the flag, so the next enable or sync subscribes again.
    /// </summary>
    public void OnDisable()
    {
        this.UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Steps the long-running nodes. A fade in progress advances its colour, and a pending wait
    /// checks whether it has elapsed. Without these polls, neither a fade nor a wait would progress
    /// past its first call.
    /// </summary>
    public void Update()
    {
        this.SyncEventListeners();
        if(logic_uScriptAct_InterpolateColorLinearSmooth_Driven_1 == true)
        {
            Relay_Driven_1();
        }
        if(logic_uScriptAct_Delay_DrivenDelay_7 == true)
        {
            Relay_DrivenDelay_7();
        }
    }
    
    public void OnDestroy()
    {
    }
    
    void Instance_uScriptStart_5(object o, System.EventArgs e)
    {
        Relay_uScriptStart_5();
    }
    
    void Instance_uScriptLateStart_5(object o, System.EventArgs e)
    {
        Relay_uScriptLateStart_5();
    }
    
    /// <summary>
    /// Starts a fade from the Light's current colour, not from the previous target. For example, if
    /// the Light shows white and red was picked, the fade goes from white to red over
    /// ChangeColorTime. The first interpolated value is written at once. If the node already
    /// reports Finished, the finish chain runs within this call.
    /// </summary>
    private void Relay_Begin_1()
    {
        logic_uScriptAct_InterpolateColorLinearSmooth_startValue_1 = this.property_color_Detox_ScriptEditor_Parameter_color_0_Get_Refresh();
        logic_uScriptAct_InterpolateColorLinearSmooth_endValue_1 = (UnityEngine.Color)this.local_2_UnityEngine_Color;
        logic_uScriptAct_InterpolateColorLinearSmooth_time_1 = (float)this.ChangeColorTime;
        logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1.Begin( logic_uScriptAct_InterpolateColorLinearSmooth_startValue_1, logic_uScriptAct_InterpolateColorLinearSmooth_endValue_1, logic_uScriptAct_InterpolateColorLinearSmooth_time_1, logic_uScriptAct_InterpolateColorLinearSmooth_loopType_1, logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_1, logic_uScriptAct_InterpolateColorLinearSmooth_smooth_1, logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_1, out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_1 );
        // Makes Update keep calling Relay_Driven_1 until the node stops reporting that it is
        // driven.
        logic_uScriptAct_InterpolateColorLinearSmooth_Driven_1 = true;
        property_color_Detox_ScriptEditor_Parameter_color_0 = (UnityEngine.Color)logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_1;
        this.property_color_Detox_ScriptEditor_Parameter_color_0_Set_Refresh();
        bool test_3 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1.Finished;
        if ( test_3 == true )
        {
            Relay_In_12();
        }
    }
    
    /// <summary>
    /// Same as Relay_Begin_1, but enters the fade node through Stop. It still re-arms the Driven
    /// flag and follows Finished into Relay_In_12.
    /// </summary>
    private void Relay_Stop_1()
    {
        logic_uScriptAct_InterpolateColorLinearSmooth_startValue_1 = this.property_color_Detox_ScriptEditor_Parameter_color_0_Get_Refresh();
        logic_uScriptAct_InterpolateColorLinearSmooth_endValue_1 = (UnityEngine.Color)this.local_2_UnityEngine_Color;
        logic_uScriptAct_InterpolateColorLinearSmooth_time_1 = (float)this.ChangeColorTime;
        logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1.Stop( logic_uScriptAct_InterpolateColorLinearSmooth_startValue_1, logic_uScriptAct_InterpolateColorLinearSmooth_endValue_1, logic_uScriptAct_InterpolateColorLinearSmooth_time_1, logic_uScriptAct_InterpolateColorLinearSmooth_loopType_1, logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_1, logic_uScriptAct_InterpolateColorLinearSmooth_smooth_1, logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_1, out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_1 );
        logic_uScriptAct_InterpolateColorLinearSmooth_Driven_1 = true;
        property_color_Detox_ScriptEditor_Parameter_color_0 = (UnityEngine.Color)logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_1;
        this.property_color_Detox_ScriptEditor_Parameter_color_0_Set_Refresh();
        bool test_3 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1.Finished;
        if ( test_3 == true )
        {
            Relay_In_12();
        }
    }
    
    /// <summary>
    /// Same as Relay_Begin_1, but enters the fade node through Resume.
    /// </summary>
    private void Relay_Resume_1()
    {
        logic_uScriptAct_InterpolateColorLinearSmooth_startValue_1 = this.property_color_Detox_ScriptEditor_Parameter_color_0_Get_Refresh();
        logic_uScriptAct_InterpolateColorLinearSmooth_endValue_1 = (UnityEngine.Color)this.local_2_UnityEngine_Color;
        logic_uScriptAct_InterpolateColorLinearSmooth_time_1 = (float)this.ChangeColorTime;
        logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1.Resume( logic_uScriptAct_InterpolateColorLinearSmooth_startValue_1, logic_uScriptAct_InterpolateColorLinearSmooth_endValue_1, logic_uScriptAct_InterpolateColorLinearSmooth_time_1, logic_uScriptAct_InterpolateColorLinearSmooth_loopType_1, logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_1, logic_uScriptAct_InterpolateColorLinearSmooth_smooth_1, logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_1, out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_1 );
        logic_uScriptAct_InterpolateColorLinearSmooth_Driven_1 = true;
        property_color_Detox_ScriptEditor_Parameter_color_0 = (UnityEngine.Color)logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_1;
        this.property_color_Detox_ScriptEditor_Parameter_color_0_Set_Refresh();
        bool test_3 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1.Finished;
        if ( test_3 == true )
        {
            Relay_In_12();
        }
    }
    
    /// <summary>
    /// Called from Update each frame while a fade is active. Start, end and time are refreshed into
    /// their fields, but Driven takes only its output. The Light is updated only while Driven
    /// returns true, and Finished then moves on to record the index and start the wait.
    /// </summary>
    private void Relay_Driven_1()
    {
        logic_uScriptAct_InterpolateColorLinearSmooth_startValue_1 = this.property_color_Detox_ScriptEditor_Parameter_color_0_Get_Refresh();
        logic_uScriptAct_InterpolateColorLinearSmooth_endValue_1 = (UnityEngine.Color)this.local_2_UnityEngine_Color;
        logic_uScriptAct_InterpolateColorLinearSmooth_time_1 = (float)this.ChangeColorTime;
        logic_uScriptAct_InterpolateColorLinearSmooth_Driven_1 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1.Driven( out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_1 );
        if ( logic_uScriptAct_InterpolateColorLinearSmooth_Driven_1 == true )
        {
            property_color_Detox_ScriptEditor_Parameter_color_0 = (UnityEngine.Color)logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_1;
            this.property_color_Detox_ScriptEditor_Parameter_color_0_Set_Refresh();
            if ( logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_1.Finished == true )
            {
                Relay_In_12();
            }
        }
    }
    
    /// <summary>
    /// The start event has no outgoing connection, so nothing happens on it.
    /// </summary>
    private void Relay_uScriptStart_5()
    {
    }
    
    /// <summary>
    /// The late-start event makes the first colour pick, which starts the whole cycle.
    /// </summary>
    private void Relay_uScriptLateStart_5()
    {
        Relay_Random_6();
    }
    
    /// <summary>
    /// Copying through a List gives the node a fresh array built from RandomColors. The node's
    /// value becomes the fade target, and its Out result starts the fade. The other three list
    /// relays follow the same steps with a different node entry point.
    /// </summary>
    private void Relay_First_6()
    {
        System.Collections.Generic.List<UnityEngine.Color> tempVar_logic_uScriptAct_AccessListColor_List_6 = new System.Collections.Generic.List<UnityEngine.Color>( );
        tempVar_logic_uScriptAct_AccessListColor_List_6.AddRange( this.RandomColors );
        logic_uScriptAct_AccessListColor_List_6 = (UnityEngine.Color[])tempVar_logic_uScriptAct_AccessListColor_List_6.ToArray( );
        logic_uScriptAct_AccessListColor_Index_6 = (int)this.local_CurenIndex_System_Int32;
        logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6.First( logic_uScriptAct_AccessListColor_List_6, logic_uScriptAct_AccessListColor_Index_6, out logic_uScriptAct_AccessListColor_Value_6 );
        this.local_2_UnityEngine_Color = (UnityEngine.Color)logic_uScriptAct_AccessListColor_Value_6;
        bool test_0 = logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6.Out;
        if ( test_0 == true )
        {
            Relay_Begin_1();
        }
    }
    
    private void Relay_Last_6()
    {
        System.Collections.Generic.List<UnityEngine.Color> tempVar_logic_uScriptAct_AccessListColor_List_6 = new System.Collections.Generic.List<UnityEngine.Color>( );
        tempVar_logic_uScriptAct_AccessListColor_List_6.AddRange( this.RandomColors );
        logic_uScriptAct_AccessListColor_List_6 = (UnityEngine.Color[])tempVar_logic_uScriptAct_AccessListColor_List_6.ToArray( );
        logic_uScriptAct_AccessListColor_Index_6 = (int)this.local_CurenIndex_System_Int32;
        logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6.Last( logic_uScriptAct_AccessListColor_List_6, logic_uScriptAct_AccessListColor_Index_6, out logic_uScriptAct_AccessListColor_Value_6 );
        this.local_2_UnityEngine_Color = (UnityEngine.Color)logic_uScriptAct_AccessListColor_Value_6;
        bool test_0 = logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6.Out;
        if ( test_0 == true )
        {
            Relay_Begin_1();
        }
    }
    
    /// <summary>
    /// The relay reached on late start and after every wait. It asks the node for a random entry of
    /// the copied array.
    /// </summary>
    private void Relay_Random_6()
    {
        System.Collections.Generic.List<UnityEngine.Color> tempVar_logic_uScriptAct_AccessListColor_List_6 = new System.Collections.Generic.List<UnityEngine.Color>( );
        tempVar_logic_uScriptAct_AccessListColor_List_6.AddRange( this.RandomColors );
        logic_uScriptAct_AccessListColor_List_6 = (UnityEngine.Color[])tempVar_logic_uScriptAct_AccessListColor_List_6.ToArray( );
        logic_uScriptAct_AccessListColor_Index_6 = (int)this.local_CurenIndex_System_Int32;
        logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6.Random( logic_uScriptAct_AccessListColor_List_6, logic_uScriptAct_AccessListColor_Index_6, out logic_uScriptAct_AccessListColor_Value_6 );
        this.local_2_UnityEngine_Color = (UnityEngine.Color)logic_uScriptAct_AccessListColor_Value_6;
        bool test_0 = logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6.Out;
        if ( test_0 == true )
        {
            Relay_Begin_1();
        }
    }
    
    private void Relay_AtIndex_6()
    {
        System.Collections.Generic.List<UnityEngine.Color> tempVar_logic_uScriptAct_AccessListColor_List_6 = new System.Collections.Generic.List<UnityEngine.Color>( );
        tempVar_logic_uScriptAct_AccessListColor_List_6.AddRange( this.RandomColors );
        logic_uScriptAct_AccessListColor_List_6 = (UnityEngine.Color[])tempVar_logic_uScriptAct_AccessListColor_List_6.ToArray( );
        logic_uScriptAct_AccessListColor_Index_6 = (int)this.local_CurenIndex_System_Int32;
        logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6.AtIndex( logic_uScriptAct_AccessListColor_List_6, logic_uScriptAct_AccessListColor_Index_6, out logic_uScriptAct_AccessListColor_Value_6 );
        this.local_2_UnityEngine_Color = (UnityEngine.Color)logic_uScriptAct_AccessListColor_Value_6;
        bool test_0 = logic_uScriptAct_AccessListColor_uScriptAct_AccessListColor_6.Out;
        if ( test_0 == true )
        {
            Relay_Begin_1();
        }
    }
    
    /// <summary>
    /// Starts a wait of ChangeColorInterval and arms the polling flag. If the node reports
    /// AfterDelay immediately, the next pick happens in the same call.
    /// </summary>
    private void Relay_In_7()
    {
        logic_uScriptAct_Delay_Duration_7 = (float)this.ChangeColorInterval;
        logic_uScriptAct_Delay_uScriptAct_Delay_7.In( logic_uScriptAct_Delay_Duration_7, logic_uScriptAct_Delay_SingleFrame_7 );
        logic_uScriptAct_Delay_DrivenDelay_7 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay;
        if ( test_0 == true )
        {
            Relay_In_15();
        }
    }
    
    private void Relay_Stop_7()
    {
        logic_uScriptAct_Delay_Duration_7 = (float)this.ChangeColorInterval;
        logic_uScriptAct_Delay_uScriptAct_Delay_7.Stop( logic_uScriptAct_Delay_Duration_7, logic_uScriptAct_Delay_SingleFrame_7 );
        logic_uScriptAct_Delay_DrivenDelay_7 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay;
        if ( test_0 == true )
        {
            Relay_In_15();
        }
    }
    
    /// <summary>
    /// Continues only when the poll is still active and the delay has elapsed, then routes to the
    /// next random pick through the passthrough.
    /// </summary>
    private void Relay_DrivenDelay_7()
    {
        logic_uScriptAct_Delay_Duration_7 = (float)this.ChangeColorInterval;
        logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_7 == true && logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay == true )
        {
            Relay_In_15();
        }
    }
    
    /// <summary>
    /// Reached when a fade finishes. It records the current index as the last index, then routes
    /// through the passthrough to start the wait.
    /// </summary>
    private void Relay_In_12()
    {
        logic_uScriptAct_SetInt_Value_12 = (int)this.local_CurenIndex_System_Int32;
        logic_uScriptAct_SetInt_uScriptAct_SetInt_12.In( logic_uScriptAct_SetInt_Value_12, out logic_uScriptAct_SetInt_Target_12 );
        this.local_LastIndex_System_Int32 = (int)logic_uScriptAct_SetInt_Target_12;
        bool test_0 = logic_uScriptAct_SetInt_uScriptAct_SetInt_12.Out;
        if ( test_0 == true )
        {
            Relay_In_16();
        }
    }
    
    /// <summary>
    /// If the current and last index are equal, it routes straight back to a new random pick. Any
    /// other comparison outcome ends the chain here.
    /// </summary>
    private void Relay_In_13()
    {
        logic_uScriptCon_CompareInt_A_13 = (int)this.local_CurenIndex_System_Int32;
        logic_uScriptCon_CompareInt_B_13 = (int)this.local_LastIndex_System_Int32;
        logic_uScriptCon_CompareInt_uScriptCon_CompareInt_13.In( logic_uScriptCon_CompareInt_A_13, logic_uScriptCon_CompareInt_B_13 );
        bool test_0 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_13.EqualTo;
        if ( test_0 == true )
        {
            Relay_In_15();
        }
    }
    
    /// <summary>
    /// Single funnel into Relay_Random_6, shared by the delay relays and the index comparison.
    /// </summary>
    private void Relay_In_15()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_15.In();
        bool test_0 = logic_uScriptAct_Passthrough_uScriptAct_Passthrough_15.Out;
        if ( test_0 == true )
        {
            Relay_Random_6();
        }
    }
    
    /// <summary>
    /// Single funnel into the delay, reached after a finished fade has recorded its index.
    /// </summary>
    private void Relay_In_16()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16.In();
        bool test_0 = logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16.Out;
        if ( test_0 == true )
        {
            Relay_In_7();
        }
    }
}
