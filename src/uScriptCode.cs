/*
 * Two graph-logic components. POOL_MANAGER holds a GameObject array and copies it each frame to
 * the latest master component for editor display. It can also pause the editor at a node
 * breakpoint and run the stored continuation on the next Update. ParticleEmissionEnabler listens
 * to its parent GameObject's visibility events and to the master GameObject's start events. At
 * start it records the owner's name and switches emission off; on each visibility change it sets
 * the owner ParticleSystem's emission to match and, when the SetBool node's flags allow, renames
 * the owner with an Active_ or Disabled_ prefix on the recorded name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled","")]
public class POOL_MANAGER : uScriptLogic
{
   /// <summary>
   /// Cap on relayCallCount; Update resets the count to zero only while it is below this value.
   /// </summary>
   private const int MaxRelayCallCount = 1000;

   private UnityEngine.GameObject parentGameObject;

   private uScript_GUI thisScriptsOnGuiListener;

   private bool m_RegisteredForEvents = false;

   /// <summary>
   /// Starts empty; when no breakpoint is pending, Update publishes it to the editor under two node
   /// keys each frame.
   /// </summary>
   public UnityEngine.GameObject[] POOL_OBJ = new UnityEngine.GameObject[ 0] ;

   //externally set data



   private delegate void ContinueExecution();

   /// <summary>
   /// Continuation stored by CheckDebugBreak when it pauses at a breakpoint; Update takes it,
   /// clears it and runs it on the next frame.
   /// </summary>
   private ContinueExecution m_ContinueExecution;

   /// <summary>
   /// True while paused at a breakpoint, so CheckDebugBreak reports a break without querying the
   /// master component again until Update clears it.
   /// </summary>
   private bool m_Breakpoint = false;

   private int relayCallCount = 0;

   public POOL_MANAGER()
   {}

   /// <summary>
   /// This graph has no owner hooks, so syncing the hooks only means syncing the global listeners.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();




   }

   private void RegisterForUnityHooks()
   {
      SyncEventListeners();




   }

   private void SyncEventListeners()
   {
   }

   private void UnregisterEventListeners()
   {
   }

   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;

   }

   public void Awake()
   {

   }

   public void Start()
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

   public void Update()
   {
      // Only a count under the cap is reset, so once the count reaches MaxRelayCallCount it stays
      // there across frames.
      if ( relayCallCount < MaxRelayCallCount )
      {
         relayCallCount = 0;
      }

      if ( m_ContinueExecution != null )
      {
         // The field is cleared before the call, so a breakpoint hit again inside the resumed
         // method can store its own continuation without that continuation being wiped afterwards.
         ContinueExecution methodToExecute = m_ContinueExecution;
         m_ContinueExecution = null;

         // Clearing the flag first lets CheckDebugBreak test breakpoints again during the resumed
         // run instead of returning true at once.
         m_Breakpoint = false;

         methodToExecute();
      }
      else
      {
         // Publishing happens only on frames that are not resuming from a breakpoint.
         UpdateEditorValues();
         SyncEventListeners();
      }
   }

   public void OnDestroy()
   {

   }

   private void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "POOL_MANAGER.uscript:POOL OBJ", POOL_OBJ );
      // Same array under a second, identifier-style key; both entries always hold the same value.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "4159d54e-fb3b-4662-b86e-b00e46eb95e8", POOL_OBJ );
   }

   /// <summary>
   /// Returns true when execution must stop at the node with this guid. On the first hit the guid
   /// becomes the current breakpoint; values are published, the node name is logged with Time.time,
   /// the editor is paused and method is saved for Update. After resuming, a second check for the
   /// same guid finds it current, clears it and returns false, so the continuation passes the node
   /// instead of breaking on it again.
   /// </summary>
   private bool CheckDebugBreak( string guid, string name, ContinueExecution method )
   {
      // While a break is pending, every check reports true, so no further node runs before Update
      // resumes.
      if ( this.m_Breakpoint == true ) return true;
      
      if ( uScript_MasterComponent.LatestMasterComponent.HasBreakpoint( guid ) )
      {
         if ( uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid )
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;

            this.UpdateEditorValues();
            UnityEngine.Debug.Log( "uScript BREAK Node:" + name + " ((Time: " + Time.time + "" );
            UnityEngine.Debug.Break();
            m_ContinueExecution = new ContinueExecution( method );
            this.m_Breakpoint = true;
            
            return true;
         }
      }
      
      return false;
   }
}
[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled","")]
public class ParticleEmissionEnabler : uScriptLogic
{

   private UnityEngine.GameObject parentGameObject;

   private uScript_GUI thisScriptsOnGuiListener;

   /// <summary>
   /// OnEnable and Start set this to true and OnDisable sets it back to false; while it is false,
   /// the sync methods fetch their targets again and subscribe.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   //externally set data

   private UnityEngine.GameObject owner_Connection_1 = default(UnityEngine.GameObject);
   /// <summary>
   /// Output of the SetBool node's True or False call, copied into the emission field before it is
   /// applied.
   /// </summary>
   private bool logic_uScriptAct_SetBool_Target_3 = (bool)false;
   /* SetBool( True ) */
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_3 = new uScriptAct_SetBool( );
   private bool logic_uScriptAct_SetBool_Out_3 = true;
   private bool logic_uScriptAct_SetBool_SetTrue_3 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_3 = true;
   private UnityEngine.GameObject logic_uScriptAct_GetGameObjectName_gameObject_5 = default(UnityEngine.GameObject);
   private string logic_uScriptAct_GetGameObjectName_name_5 = string.Empty;
   /* GetName */
   private uScriptAct_GetGameObjectName logic_uScriptAct_GetGameObjectName_uScriptAct_GetGameObjectName_5 = new uScriptAct_GetGameObjectName( );
   private bool logic_uScriptAct_GetGameObjectName_Out_5 = true;
   /// <summary>
   /// Prefix for the visible path; B is rebuilt from the start name on each call, with an empty
   /// separator.
   /// </summary>
   private object[] logic_uScriptAct_Concatenate_A_7 = new object[]{"Active_"};
   private object[] logic_uScriptAct_Concatenate_B_7 = new object[]{};
   private string logic_uScriptAct_Concatenate_Separator_7 = (string)"";
   private string logic_uScriptAct_Concatenate_Result_7 = (string)"";
   /* Concatenate */
   private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_7 = new uScriptAct_Concatenate( );
   private bool logic_uScriptAct_Concatenate_Out_7 = true;
   /// <summary>
   /// Prefix for the invisible path, built the same way as the visible one.
   /// </summary>
   private object[] logic_uScriptAct_Concatenate_A_8 = new object[]{"Disabled_"};
   private object[] logic_uScriptAct_Concatenate_B_8 = new object[]{};
   private string logic_uScriptAct_Concatenate_Separator_8 = (string)"";
   private string logic_uScriptAct_Concatenate_Result_8 = (string)"";
   /* Concatenate */
   private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8 = new uScriptAct_Concatenate( );
   private bool logic_uScriptAct_Concatenate_Out_8 = true;
   private UnityEngine.GameObject logic_uScriptAct_SetGameObjectName_Target_9 = default(UnityEngine.GameObject);
   private string logic_uScriptAct_SetGameObjectName_Name_9 = string.Empty;
   /* Set Name */
   private uScriptAct_SetGameObjectName logic_uScriptAct_SetGameObjectName_uScriptAct_SetGameObjectName_9 = new uScriptAct_SetGameObjectName( );
   private bool logic_uScriptAct_SetGameObjectName_Out_9 = true;

   /// <summary>
   /// GameObject of the latest master component, whose uScript_Global raises the start events; it
   /// stays null until SyncEventListeners finds one.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_4 = default(UnityEngine.GameObject);
/* Event: uScriptStart: Instance */
   private bool property_enableEmission_Detox_ScriptEditor_Parameter_enableEmission_2 = (bool)false;
   /// <summary>
   /// Last concatenated name; Relay_In_9 applies it to the owner.
   /// </summary>
   private string local_10_System_String = string.Empty;
   /// <summary>
   /// Owner name captured once at uScriptStart. Every rename builds on it rather than on the
   /// current name, so prefixes never stack: Smoke can become Active_Smoke or Disabled_Smoke, but
   /// never Active_Disabled_Smoke.
   /// </summary>
   private string local_Start_name_System_String = string.Empty;




   public ParticleEmissionEnabler()
   {}

   //derived properties
   private bool property_enableEmission_Detox_ScriptEditor_Parameter_enableEmission_2_Get_Refresh()
   {
      // Returns the owner ParticleSystem's emission flag, or false when there is no owner or no
      // ParticleSystem. The casts to UnityEngine.Object make the null tests use Unity's equality,
      // which also treats destroyed objects as null.
      UnityEngine.ParticleSystem self = null;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_1 )
         { self = owner_Connection_1.GetComponent<UnityEngine.ParticleSystem>(); }

         if ( (UnityEngine.Object)null != (UnityEngine.Object)self )
         {
            return self.enableEmission;
         }

      return false;
   }

   private void property_enableEmission_Detox_ScriptEditor_Parameter_enableEmission_2_Set_Refresh()
   {
      // Pushes the cached emission field to the owner's ParticleSystem; with no owner or no
      // ParticleSystem the value stays only in the field.
      UnityEngine.ParticleSystem self = null;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_1 )
         { self = owner_Connection_1.GetComponent<UnityEngine.ParticleSystem>(); }

         if ( (UnityEngine.Object)null != (UnityEngine.Object)self )
         {
            self.enableEmission = property_enableEmission_Detox_ScriptEditor_Parameter_enableEmission_2;
         }

   }
   /// <summary>
   /// Called from Start, which Unity runs after OnEnable. This is where the owner is first taken
   /// from the parent given to SetParent, and where the visibility handlers are attached, adding a
   /// uScript_Visibility component if the owner lacks one.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();

      // On the first Start, OnEnable has already set the flag to true, so it is the still-null
      // owner that lets this block run.
      if ( (UnityEngine.Object)null == (UnityEngine.Object)owner_Connection_1 ||
           m_RegisteredForEvents == false )
      {
         owner_Connection_1 = parentGameObject;
         
         if ( (UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_1 )
         {
            uScript_Visibility component = owner_Connection_1.GetComponent<uScript_Visibility>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = owner_Connection_1.AddComponent<uScript_Visibility>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.BecameVisible += new uScript_Visibility.uScriptEventHandler( Instance_BecameVisible_0 );
               component.BecameInvisible += new uScript_Visibility.uScriptEventHandler( Instance_BecameInvisible_0 );
            }
         }
      }
   }

   /// <summary>
   /// Called from OnEnable. On the first enable the owner is still null, so only the global
   /// listeners sync. After an OnDisable, the owner kept from Start gets its visibility handlers
   /// back.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();

      if ( m_RegisteredForEvents == false && (UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_1 )
      {
         uScript_Visibility component = owner_Connection_1.GetComponent<uScript_Visibility>();
         if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
         {
            component = owner_Connection_1.AddComponent<uScript_Visibility>();
         }
         if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
         {
            component.BecameVisible += new uScript_Visibility.uScriptEventHandler( Instance_BecameVisible_0 );
            component.BecameInvisible += new uScript_Visibility.uScriptEventHandler( Instance_BecameInvisible_0 );
         }
      }
   }

   private void SyncEventListeners()
   {
      // Once the flag is set and a master has been found, this does nothing, so the per-frame call
      // from Update is cheap; while no master exists, it retries every frame.
      if ( (UnityEngine.Object)null == (UnityEngine.Object)event_UnityEngine_GameObject_Instance_4 ||
           m_RegisteredForEvents == false )
      {
         event_UnityEngine_GameObject_Instance_4 = uScript_MasterComponent.LatestMaster;
         
         if ( (UnityEngine.Object)null != (UnityEngine.Object)event_UnityEngine_GameObject_Instance_4 )
         {
            uScript_Global component1 = event_UnityEngine_GameObject_Instance_4.GetComponent<uScript_Global>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component1 )
            {
               component1 = event_UnityEngine_GameObject_Instance_4.AddComponent<uScript_Global>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component1 )
            {
               component1.uScriptStart += new uScript_Global.uScriptEventHandler( Instance_uScriptStart_4 );
               component1.uScriptLateStart += new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_4 );
            }
         }
      }
   }

   /// <summary>
   /// Removing with a new delegate instance works because delegates for the same method and target
   /// compare equal. The fields are kept, so a later OnEnable subscribes to the same objects again.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if ( (UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_1 )
      {
         uScript_Visibility component = owner_Connection_1.GetComponent<uScript_Visibility>();
         if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
         {
            component.BecameVisible -= new uScript_Visibility.uScriptEventHandler( Instance_BecameVisible_0 );
            component.BecameInvisible -= new uScript_Visibility.uScriptEventHandler( Instance_BecameInvisible_0 );
         }
      }
      if ( (UnityEngine.Object)null != (UnityEngine.Object)event_UnityEngine_GameObject_Instance_4 )
      {
         uScript_Global component1 = event_UnityEngine_GameObject_Instance_4.GetComponent<uScript_Global>();
         if ( (UnityEngine.Object)null != (UnityEngine.Object)component1 )
         {
            component1.uScriptStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptStart_4 );
            component1.uScriptLateStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_4 );
         }
      }
   }

   /// <summary>
   /// Stores the parent that Start later adopts as the owner, and hands it to every node object.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_SetBool_uScriptAct_SetBool_3.SetParent(g);
      logic_uScriptAct_GetGameObjectName_uScriptAct_GetGameObjectName_5.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_7.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8.SetParent(g);
      logic_uScriptAct_SetGameObjectName_uScriptAct_SetGameObjectName_9.SetParent(g);

   }

   public void Awake()
   {
   }

   public void Start()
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
   /// Polls each frame, so start-event listeners get attached even when the master appears after
   /// this component starts.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();

   }

   public void OnDestroy()
   {

   }

   private void Instance_BecameVisible_0(object o, EventArgs e)
   {
      Relay_BecameVisible_0();
   }

   private void Instance_BecameInvisible_0(object o, EventArgs e)
   {
      Relay_BecameInvisible_0();
   }

   private void Instance_uScriptStart_4(object o, EventArgs e)
   {
      Relay_uScriptStart_4();
   }

   private void Instance_uScriptLateStart_4(object o, EventArgs e)
   {
      Relay_uScriptLateStart_4();
   }

   /// <summary>
   /// Becoming visible takes the emission-on path.
   /// </summary>
   private void Relay_BecameVisible_0()
   {
      {
         Relay_True_3();
      }
   }

   /// <summary>
   /// Becoming invisible takes the emission-off path.
   /// </summary>
   private void Relay_BecameInvisible_0()
   {
      {
         Relay_False_3();
      }
   }

   /// <summary>
   /// Turns emission on before renaming. The SetBool node's SetTrue and SetFalse outputs are then
   /// read and tested separately: SetTrue leads to the Active_ rename and SetFalse to the Disabled_
   /// rename.
   /// </summary>
   private void Relay_True_3()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_3.True( out logic_uScriptAct_SetBool_Target_3 );
      property_enableEmission_Detox_ScriptEditor_Parameter_enableEmission_2 = logic_uScriptAct_SetBool_Target_3;
      property_enableEmission_Detox_ScriptEditor_Parameter_enableEmission_2_Set_Refresh();
      {
         bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_3.SetTrue;
         bool test1 = logic_uScriptAct_SetBool_uScriptAct_SetBool_3.SetFalse;
         if ( test )
         {
            Relay_In_7();
         }
         if ( test1 )
         {
            Relay_In_8();
         }
      }
   }

   /// <summary>
   /// Same as Relay_True_3 but with emission off; Relay_In_5 also enters here at start.
   /// </summary>
   private void Relay_False_3()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_3.False( out logic_uScriptAct_SetBool_Target_3 );
      property_enableEmission_Detox_ScriptEditor_Parameter_enableEmission_2 = logic_uScriptAct_SetBool_Target_3;
      property_enableEmission_Detox_ScriptEditor_Parameter_enableEmission_2_Set_Refresh();
      {
         bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_3.SetTrue;
         bool test1 = logic_uScriptAct_SetBool_uScriptAct_SetBool_3.SetFalse;
         if ( test )
         {
            Relay_In_7();
         }
         if ( test1 )
         {
            Relay_In_8();
         }
      }
   }

   /// <summary>
   /// At master start the graph reads the owner's name, then runs the invisible path, so emission
   /// begins off.
   /// </summary>
   private void Relay_uScriptStart_4()
   {
      {
         Relay_In_5();
      }
   }

   /// <summary>
   /// Late start is subscribed, but no node is connected to it.
   /// </summary>
   private void Relay_uScriptLateStart_4()
   {
   }

   private void Relay_In_5()
   {
      {
         // If visibility events arrive before this runs, the start name is still empty and a
         // rename yields only the bare prefix.
         logic_uScriptAct_GetGameObjectName_gameObject_5 = owner_Connection_1;
         logic_uScriptAct_GetGameObjectName_uScriptAct_GetGameObjectName_5.In( logic_uScriptAct_GetGameObjectName_gameObject_5, out logic_uScriptAct_GetGameObjectName_name_5 );
         local_Start_name_System_String = logic_uScriptAct_GetGameObjectName_name_5;
         {
            bool test = logic_uScriptAct_GetGameObjectName_uScriptAct_GetGameObjectName_5.Out;
            if ( test )
            {
               Relay_False_3();
            }
         }
      }
   }

   private void Relay_In_7()
   {
      // B is rebuilt from the current start name on every call; the result goes to
      // local_10_System_String for Relay_In_9.
      List<System.Object> objectList0 = new List<System.Object>();
      objectList0.Add( local_Start_name_System_String);
      logic_uScriptAct_Concatenate_B_7 = objectList0 .ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_7.In( logic_uScriptAct_Concatenate_A_7, logic_uScriptAct_Concatenate_B_7, logic_uScriptAct_Concatenate_Separator_7, out logic_uScriptAct_Concatenate_Result_7 );
      local_10_System_String = logic_uScriptAct_Concatenate_Result_7;
      {
         bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_7.Out;
         if ( test )
         {
            Relay_In_9();
         }
      }
   }

   private void Relay_In_8()
   {
      // Same as Relay_In_7 with the Disabled_ prefix; both paths write the same result field.
      List<System.Object> objectList0 = new List<System.Object>();
      objectList0.Add( local_Start_name_System_String);
      logic_uScriptAct_Concatenate_B_8 = objectList0 .ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8.In( logic_uScriptAct_Concatenate_A_8, logic_uScriptAct_Concatenate_B_8, logic_uScriptAct_Concatenate_Separator_8, out logic_uScriptAct_Concatenate_Result_8 );
      local_10_System_String = logic_uScriptAct_Concatenate_Result_8;
      {
         bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8.Out;
         if ( test )
         {
            Relay_In_9();
         }
      }
   }

   private void Relay_In_9()
   {
      // Renames the owner with the last concatenated string; since both concatenation paths share
      // that field, whichever ran last decides the name.
      logic_uScriptAct_SetGameObjectName_Target_9 = owner_Connection_1;
      logic_uScriptAct_SetGameObjectName_Name_9 = local_10_System_String;
      logic_uScriptAct_SetGameObjectName_uScriptAct_SetGameObjectName_9.In( logic_uScriptAct_SetGameObjectName_Target_9, logic_uScriptAct_SetGameObjectName_Name_9 );
   }
}
