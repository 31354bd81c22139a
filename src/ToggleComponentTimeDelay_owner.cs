using System.Collections.Generic;
using UnityEngine;
using System;
[FriendlyName("Untitled", "")]
[NodePath("Graphs")] [System.Serializable]
public class ToggleComponentTimeDelay_owner : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private  bool m_RegisteredForEvents = false;
    public string[] ComponentsName = new string[0];
    /// <summary>
    /// Delay in seconds before the toggle runs, read when the start event fires.
    /// </summary>
    public float time;
    public GameObject[] Objects= new GameObject[0];
    /// <summary>
    /// Chooses between switching everything on or off; it is read once the delay has elapsed.
    /// </summary>
    public bool on = true;
   GameObject owner_Connection_3 = default(GameObject);
   GameObject owner_Connection_10 = default(GameObject);
   float logic_uScriptAct_Delay_Duration_5 = (float)0;
   bool logic_uScriptAct_Delay_SingleFrame_5 = (bool)false;
   bool logic_uScriptAct_Delay_DrivenDelay_5 = (bool)false;
   bool logic_uScriptCon_CompareBool_Bool_6 = (bool)false;
   bool logic_uScriptAct_Toggle_IgnoreChildren_8 = (bool)false;
    //pointer to script instanced logic
    private uScriptAct_ToggleComponent logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1 = new uScriptAct_ToggleComponent( );
    //pointer to script instanced logic
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_5 = new uScriptAct_Delay( );
    //pointer to script instanced logic
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6 = new uScriptCon_CompareBool( );
    //pointer to script instanced logic
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_8 = new uScriptAct_Toggle( );
        bool logic_uScriptAct_ToggleComponent_Out_1 = true;
        GameObject[] logic_uScriptAct_ToggleComponent_Target_1 = new GameObject[] {};
        string[] logic_uScriptAct_ToggleComponent_ComponentName_1 = new string[] {};
        bool logic_uScriptAct_Delay_Immediate_5 = true;
        bool logic_uScriptAct_Delay_AfterDelay_5 = true;
        bool logic_uScriptAct_Delay_Stopped_5 = true;
        bool logic_uScriptCon_CompareBool_True_6 = true;
        bool logic_uScriptCon_CompareBool_False_6 = true;
        bool logic_uScriptAct_Toggle_Out_8 = true;
        GameObject[] logic_uScriptAct_Toggle_Target_8 = new GameObject[] {};
    /// <summary>
    ///Syncs the editor values to the runtime script parameters
    //
    // You should never need to call this method unless you are doing something
    // exotic as it is automatically called when needed.
    /// </summary>
    private void SyncUnityHooks()
    {
            SyncEventListeners();
            // The owner is only refreshed while unregistered or when it is null, so a parent set
            // after Start is picked up only after a disable and enable.
            if ( null == owner_Connection_3 || m_RegisteredForEvents == false )
            {   owner_Connection_3 = parentGameObject; }
            if ( null == owner_Connection_10 || m_RegisteredForEvents == false )
            {   owner_Connection_10 = parentGameObject; 
                // With no parent object nothing is subscribed, and the delay never starts because
                // nothing raises uScriptStart.
                if ( null != owner_Connection_10 )
                {
                    uScript_Global listener = owner_Connection_10.GetComponent<uScript_Global>();
                    // A uScript_Global component is added to the owner if it has none, so the
                    // start event has a source.
                    if ( null == listener )
                    { listener = owner_Connection_10.AddComponent<uScript_Global>(); }
                    //Always make sure there is a uScript_Global component attached.
                    if ( null != listener )
                    {
                        // Start and OnEnable can both run this subscription before the flag is
                        // set, which can attach the handlers twice.
                        listener.uScriptStart += Instance_uScriptStart_0;
                        listener.uScriptLateStart += Instance_uScriptLateStart_0;
                    }
                }
            }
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
            // OnEnable runs before Start, so on first enable the owner connection is still null
            // and nothing is subscribed here; Start then does it.
            if ( m_RegisteredForEvents == false && null != owner_Connection_10 )
            { 
                uScript_Global listener = owner_Connection_10.GetComponent<uScript_Global>();
                if ( null == listener )
                { listener = owner_Connection_10.AddComponent<uScript_Global>(); }
                //always make sure there is a uScript_Global component attached
                if ( null != listener )
                {
                    listener.uScriptStart += Instance_uScriptStart_0;
                    listener.uScriptLateStart += Instance_uScriptLateStart_0;
                }
            }
    }
    /// <summary>
    ///Connects the defined events to the handlers
    ///Generally, you should never need to call this method
    /// </summary>
    private void SyncEventListeners()
    {
    }
    /// <summary>
    ///Removes legacy listeners to the defined events
    ///Generally, you should never need to call this method
    /// </summary>
    private void UnregisterEventListeners()
    {
            // Handlers are removed only from the component on the current owner, so a listener on
            // an earlier owner keeps them.
            if ( null != owner_Connection_10 )
            {
                uScript_Global component = owner_Connection_10.GetComponent<uScript_Global>();
                if ( null != component )
                {
                    component.uScriptStart -= Instance_uScriptStart_0;
                    component.uScriptLateStart -= Instance_uScriptLateStart_0;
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
        
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_5.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.SetParent(g);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.SetParent(g);
    }

    /// <summary>
    ///
    ///You should never need to call this method unless you are doing something
    /// exotic as it is automatically called for most graphs.
    /// </summary>
     public void Awake()
     {
        
        // The toggle nodes' outputs are wired once here and removed in OnDestroy, so each instance
        // keeps one subscription for its lifetime.
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.OnOut += uScriptAct_ToggleComponent_OnOut_1;
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.OffOut += uScriptAct_ToggleComponent_OffOut_1;
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.ToggleOut += uScriptAct_ToggleComponent_ToggleOut_1;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut += uScriptAct_Toggle_OnOut_8;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut += uScriptAct_Toggle_OffOut_8;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut += uScriptAct_Toggle_ToggleOut_8;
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
        // The flag is false until Relay_In_5 runs, so no time is counted before the start event.
        if ( logic_uScriptAct_Delay_DrivenDelay_5 == true ) { Relay_DrivenDelay_5(); }
    }

    // OnDestroy is called when the Logic is removed or the object being watched is destroyed
    public void OnDestroy()
    {
        
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.OnOut -= uScriptAct_ToggleComponent_OnOut_1;
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.OffOut -= uScriptAct_ToggleComponent_OffOut_1;
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.ToggleOut -= uScriptAct_ToggleComponent_ToggleOut_1;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut -= uScriptAct_Toggle_OnOut_8;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut -= uScriptAct_Toggle_OffOut_8;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut -= uScriptAct_Toggle_ToggleOut_8;
    }

    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void Instance_uScriptStart_0(object o, System.EventArgs e)
    { Relay_uScriptStart_0(); }
    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void Instance_uScriptLateStart_0(object o, System.EventArgs e)
    { Relay_uScriptLateStart_0(); }
    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void uScriptAct_ToggleComponent_OnOut_1(object o, System.EventArgs e)
    { Relay_OnOut_1(); }
    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void uScriptAct_ToggleComponent_OffOut_1(object o, System.EventArgs e)
    { Relay_OffOut_1(); }
    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void uScriptAct_ToggleComponent_ToggleOut_1(object o, System.EventArgs e)
    { Relay_ToggleOut_1(); }
    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void uScriptAct_Toggle_OnOut_8(object o, System.EventArgs e)
    { Relay_OnOut_8(); }
    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void uScriptAct_Toggle_OffOut_8(object o, System.EventArgs e)
    { Relay_OffOut_8(); }
    /// <summary>
    ///Follows the connection from the specified output slot
    /// </summary>
    void uScriptAct_Toggle_ToggleOut_8(object o, System.EventArgs e)
    { Relay_ToggleOut_8(); }
    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_uScriptStart_0()
    {
        { Relay_In_5(); }
    }

    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_uScriptLateStart_0()
    {
    }

    /// <summary>
    /// out - triggered when this action runs or when when an input triggers it 
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_OnOut_1()
    {
    }

    /// <summary>
    /// on - calling this input will trigger the action to turn the components on
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_TurnOn_1()
    {
        // Set values to their proper variables
        {
            List<GameObject> list = new List<GameObject>();
            // The target array always holds just the owner, which may be null if no parent was
            // set.
            list.Add( owner_Connection_3 );
            logic_uScriptAct_ToggleComponent_Target_1 = list.ToArray();
        }
        {
            List<string> list = new List<string>();
            // Names are copied, so a change to ComponentsName takes effect on the next call and an
            // empty array selects no components.
            list.AddRange( ComponentsName );
            logic_uScriptAct_ToggleComponent_ComponentName_1 = list.ToArray();
        }
        // Let the logic node do its processing
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.TurnOn( logic_uScriptAct_ToggleComponent_Target_1, logic_uScriptAct_ToggleComponent_ComponentName_1 );
    }


    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_OffOut_1()
    {
    }

    /// <summary>
    /// off - calling this input will trigger the action to turn the components off
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_TurnOff_1()
    {
        // Set values to their proper variables
        {
            List<GameObject> list = new List<GameObject>();
            list.Add( owner_Connection_3 );
            logic_uScriptAct_ToggleComponent_Target_1 = list.ToArray();
        }
        {
            List<string> list = new List<string>();
            list.AddRange( ComponentsName );
            logic_uScriptAct_ToggleComponent_ComponentName_1 = list.ToArray();
        }
        // Let the logic node do its processing
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.TurnOff( logic_uScriptAct_ToggleComponent_Target_1, logic_uScriptAct_ToggleComponent_ComponentName_1 );
    }


    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_ToggleOut_1()
    {
    }

    /// <summary>
    /// toggle - calling this input will toggle the components on or off
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_Toggle_1()
    {
        // Set values to their proper variables
        {
            List<GameObject> list = new List<GameObject>();
            list.Add( owner_Connection_3 );
            logic_uScriptAct_ToggleComponent_Target_1 = list.ToArray();
        }
        {
            List<string> list = new List<string>();
            list.AddRange( ComponentsName );
            logic_uScriptAct_ToggleComponent_ComponentName_1 = list.ToArray();
        }
        // Let the logic node do its processing
        logic_uScriptAct_ToggleComponent_uScriptAct_ToggleComponent_1.Toggle( logic_uScriptAct_ToggleComponent_Target_1, logic_uScriptAct_ToggleComponent_ComponentName_1 );
    }


    /// <summary>
    ///Starts the delay.  The output of the delay will not be effected until the amount of time
    /// specified in the delay input duration pin has elapsed, unless a 'stop' is received first.
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_In_5()
    {
        // Set values to their proper variables
        logic_uScriptAct_Delay_Duration_5 = time;

        // Let the logic node do its processing
        logic_uScriptAct_Delay_uScriptAct_Delay_5.In( logic_uScriptAct_Delay_Duration_5, logic_uScriptAct_Delay_SingleFrame_5 );
        // The delay node is polled from Update from here on, so it is checked again each frame
        // until it reports done.
        logic_uScriptAct_Delay_DrivenDelay_5 = true;
        {
            // A zero or negative time may already report AfterDelay on this first call, so the
            // toggles can run in the same frame as start.
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay;
            if ( test == true )
            {   Relay_In_6();   }
        }
    }


    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_Stop_5()
    {
        // Set values to their proper variables
        logic_uScriptAct_Delay_Duration_5 = time;

        // Let the logic node do its processing
        logic_uScriptAct_Delay_uScriptAct_Delay_5.Stop( logic_uScriptAct_Delay_Duration_5, logic_uScriptAct_Delay_SingleFrame_5 );
        // Stop also sets the driven flag, so Update keeps polling the delay node after a stop.
        logic_uScriptAct_Delay_DrivenDelay_5 = true;
        {
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay;
            if ( test == true )
            {   Relay_In_6();   }
        }
    }
    void Relay_DrivenDelay_5()
    {
        // Set values to their proper variables
        logic_uScriptAct_Delay_Duration_5 = time;

        // Let the logic node do its processing
        logic_uScriptAct_Delay_DrivenDelay_5 = logic_uScriptAct_Delay_uScriptAct_Delay_5.DrivenDelay();
        // The driven flag is overwritten with the node's return value, so polling stops once the
        // node reports it no longer needs driving.
        if ( logic_uScriptAct_Delay_DrivenDelay_5 == true && logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay == true )
        {   Relay_In_6();   }
    }


    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_In_6()
    {
        // Set values to their proper variables
        logic_uScriptCon_CompareBool_Bool_6 = on;

        // Let the logic node do its processing
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.In( logic_uScriptCon_CompareBool_Bool_6 );
        {
            // True and False are read as separate flags, so both branches would run if the compare
            // node set both.
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.True;
            if ( test == true )
            {   Relay_TurnOn_1();  
                // The components on the owner are handled before the Objects list, and both get
                // the same on or off state from the one compare.
                Relay_TurnOn_8();   }
        }
        {
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.False;
            if ( test == true )
            {   Relay_TurnOff_1();  
                Relay_TurnOff_8();   }
        }
    }


    /// <summary>
    /// out - triggered when this action runs or when when an input triggers it 
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_OnOut_8()
    {
    }

    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_TurnOn_8()
    {
        // Set values to their proper variables
        {
            List<GameObject> list = new List<GameObject>();
            // Every entry of Objects is passed as is, including nulls and duplicates; an empty
            // array turns nothing on.
            list.AddRange( Objects );
            logic_uScriptAct_Toggle_Target_8 = list.ToArray();
        }
        // Let the logic node do its processing
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOn( logic_uScriptAct_Toggle_Target_8, logic_uScriptAct_Toggle_IgnoreChildren_8 );
    }


    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_OffOut_8()
    {
    }

    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_TurnOff_8()
    {
        // Set values to their proper variables
        {
            List<GameObject> list = new List<GameObject>();
            // The same Objects list as TurnOn, so on and off always act on one set.
            list.AddRange( Objects );
            logic_uScriptAct_Toggle_Target_8 = list.ToArray();
        }
        // Let the logic node do its processing
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOff( logic_uScriptAct_Toggle_Target_8, logic_uScriptAct_Toggle_IgnoreChildren_8 );
    }


    /// <summary>
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_ToggleOut_8()
    {
    }

    /// <summary>
    /// toggle - if an object in the objects list is on, they will all be turned off, otherwise they will all be turned on
    ///This will relay the event to the connected logic block
    /// </summary>
    void Relay_Toggle_8()
    {
        // Set values to their proper variables
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange( Objects );
            logic_uScriptAct_Toggle_Target_8 = list.ToArray();
        }
        // Let the logic node do its processing
        logic_uScriptAct_Toggle_uScriptAct_Toggle_8.Toggle( logic_uScriptAct_Toggle_Target_8, logic_uScriptAct_Toggle_IgnoreChildren_8 );
    }
}
