/*
 * Runs a small event graph that starts when the most recent uScript master object raises its
 * late-start event. It then reads DistanceBoost.UsedBoostTime and compares it with zero. If the
 * value is greater, it passes ObjectsToEnable to one toggle node's TurnOn and starts a delay of
 * Life_time. Each Update advances that delay, and once it reports AfterDelay the owner object is
 * passed to a second toggle's TurnOff. If the value is zero or less, that TurnOff happens at once.
 * Listeners are added in Awake and OnEnable and removed in OnDisable and OnDestroy, and
 * m_RegisteredForEvents tracks whether the master subscription is current.
 */
using System;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class IfDistanceBoost : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent; Start copies it into owner_Connection_6, the target of the second
   /// toggle.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Cleared in OnDisable and set in OnEnable and Start, so SyncEventListeners subscribes again
   /// after each re-enable instead of keeping a stale master reference.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Duration handed to the delay node each time it is entered, stopped or driven; the default is
   /// 99.
   /// </summary>
   public float Life_time = 99.0f;
   /// <summary>
   /// Copied into a new array on every pass to the first toggle, so the toggle never gets the
   /// inspector array itself; an empty array gives it no targets.
   /// </summary>
   public UnityEngine.GameObject[] ObjectsToEnable = new UnityEngine.GameObject[]{};
   #pragma warning disable 414
   /// <summary>
   /// Stays null until Start runs SyncUnityHooks; the second toggle's target list is built from
   /// this value as it stands.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_6 = null;
   private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_2 = new uScriptCon_CompareFloat();
   private float logic_uScriptCon_CompareFloat_A_2 = (float)0;
   /// <summary>
   /// Right-hand operand of the comparison; nothing here assigns it, so UsedBoostTime is always
   /// compared with 0.
   /// </summary>
   private float logic_uScriptCon_CompareFloat_B_2 = (float)0;
   private bool logic_uScriptCon_CompareFloat_GreaterThan_2 = true;
   private bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_2 = true;
   private bool logic_uScriptCon_CompareFloat_EqualTo_2 = true;
   private bool logic_uScriptCon_CompareFloat_NotEqualTo_2 = true;
   private bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_2 = true;
   private bool logic_uScriptCon_CompareFloat_LessThan_2 = true;
   private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_3 = new uScriptAct_Toggle( );
   private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_3 = new UnityEngine.GameObject[] {};
   private System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_3 = (bool)false;
   private System.Boolean logic_uScriptAct_Toggle_Out_3 = true;
   private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_5 = new uScriptAct_Toggle( );
   private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_5 = new UnityEngine.GameObject[] {};
   private System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_5 = (bool)false;
   private System.Boolean logic_uScriptAct_Toggle_Out_5 = true;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
   private System.Single logic_uScriptAct_Delay_Duration_13 = (float)0;
   private System.Boolean logic_uScriptAct_Delay_Immediate_13 = true;
   private System.Boolean logic_uScriptAct_Delay_AfterDelay_13 = true;
   private System.Boolean logic_uScriptAct_Delay_Stopped_13 = true;
   private System.Boolean logic_uScriptAct_Delay_SingleFrame_13 = (bool)false;
   /// <summary>
   /// True while the delay must be polled from Update; Relay_In_13 and Relay_Stop_13 set it, and
   /// each poll replaces it with DrivenDelay()'s return value.
   /// </summary>
   private System.Boolean logic_uScriptAct_Delay_DrivenDelay_13 = (bool)false;
   private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_1 = null;
   /// <summary>
   /// Buffer that the setter writes back to the static DistanceBoost.UsedBoostTime.
   /// </summary>
   private System.Single property_UsedBoostTime_Detox_ScriptEditor_Parameter_UsedBoostTime_0 = (float)0;

   float property_UsedBoostTime_Detox_ScriptEditor_Parameter_UsedBoostTime_0_Get_Refresh( )
   {
      return DistanceBoost.UsedBoostTime;
   }

   void property_UsedBoostTime_Detox_ScriptEditor_Parameter_UsedBoostTime_0_Set_Refresh( )
   {
      DistanceBoost.UsedBoostTime = property_UsedBoostTime_Detox_ScriptEditor_Parameter_UsedBoostTime_0;
   }


   /// <summary>
   /// Unity calls this through Start, after OnEnable has already subscribed and set the flag, so
   /// SyncEventListeners here only acts if no master was found then.
   /// </summary>
   void SyncUnityHooks() {
      SyncEventListeners();
   
      // Binds the owner on first run, or again when the flag is false, so the toggle target
      // follows whatever SetParent last supplied.
      if ( ( null == owner_Connection_6 ||
             false == m_RegisteredForEvents ) ) {
         owner_Connection_6 = parentGameObject;
      }
   
   }
   
   void RegisterForUnityHooks() {
      SyncEventListeners();
   }

   /// <summary>
   /// Runs every Update, and the guard keeps this from adding duplicate handlers. It only retries
   /// while there is no master instance or the flag is false, so a master that appears later is
   /// still picked up.
   /// </summary>
   void SyncEventListeners() {
      if ( ( null == event_UnityEngine_GameObject_Instance_1 ||
             false == m_RegisteredForEvents ) ) {
         event_UnityEngine_GameObject_Instance_1 = uScript_MasterComponent.LatestMaster;
         if ( null != event_UnityEngine_GameObject_Instance_1 ) {
            uScript_Global temp = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Global>();
            // A uScript_Global is added to the master when missing, so the start events always
            // have a source to attach to.
            if ( null == temp ) {
               temp = event_UnityEngine_GameObject_Instance_1.AddComponent<uScript_Global>();
            }
            if ( null != temp ) {
               temp.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_1);
               temp.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_1);
            }
         }
      }
   }

      /// <summary>
      /// Removing a newly built delegate works because delegates compare equal by target and
      /// method, so this undoes the subscription made in SyncEventListeners.
      /// </summary>
      void UnregisterEventListeners() {
         if ( null != event_UnityEngine_GameObject_Instance_1 ) {
            uScript_Global cachedListener = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Global>();
            if ( null != cachedListener ) {
               cachedListener.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_1);
               cachedListener.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_1);
            }
         }
      }


   /// <summary>
   /// Passes the same owner to every node so each node is bound to this object.
   /// </summary>
   public override void SetParent(GameObject g) {
      parentGameObject = g;
      logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_2.SetParent(g);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_3.SetParent(g);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_5.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
   }

   /// <summary>
   /// The toggle output events are wired once here and unwired in OnDestroy, not in the enable
   /// cycle, so they survive disable and enable.
   /// </summary>
   public  void Awake() {

      logic_uScriptAct_Toggle_uScriptAct_Toggle_3.OnOut += new System.EventHandler(uScriptAct_Toggle_OnOut_3);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_3.OffOut += new System.EventHandler(uScriptAct_Toggle_OffOut_3);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_3.ToggleOut += new System.EventHandler(uScriptAct_Toggle_ToggleOut_3);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_5.OnOut += new System.EventHandler(uScriptAct_Toggle_OnOut_5);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_5.OffOut += new System.EventHandler(uScriptAct_Toggle_OffOut_5);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_5.ToggleOut += new System.EventHandler(uScriptAct_Toggle_ToggleOut_5);
   }

   public  void Start() {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   public  void OnEnable() {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   public  void OnDisable() {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// The listener sync comes before the delay poll, so a master that appears this frame is
   /// attached before the graph advances.
   /// </summary>
   public  void Update() {
      SyncEventListeners();
      if ( logic_uScriptAct_Delay_DrivenDelay_13 ) {
         Relay_DrivenDelay_13();
      }
   }

   public  void OnDestroy() {

      logic_uScriptAct_Toggle_uScriptAct_Toggle_3.OnOut -= new System.EventHandler(uScriptAct_Toggle_OnOut_3);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_3.OffOut -= new System.EventHandler(uScriptAct_Toggle_OffOut_3);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_3.ToggleOut -= new System.EventHandler(uScriptAct_Toggle_ToggleOut_3);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_5.OnOut -= new System.EventHandler(uScriptAct_Toggle_OnOut_5);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_5.OffOut -= new System.EventHandler(uScriptAct_Toggle_OffOut_5);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_5.ToggleOut -= new System.EventHandler(uScriptAct_Toggle_ToggleOut_5);
   }

   void Instance_uScriptStart_1(object o, System.EventArgs e){
      Relay_uScriptStart_1();
   }

   void Instance_uScriptLateStart_1(object o, System.EventArgs e){
      Relay_uScriptLateStart_1();
   }

   void uScriptAct_Toggle_OnOut_3(object o, System.EventArgs e){
      Relay_OnOut_3();
   }

   void uScriptAct_Toggle_OffOut_3(object o, System.EventArgs e){
      Relay_OffOut_3();
   }

   void uScriptAct_Toggle_ToggleOut_3(object o, System.EventArgs e){
      Relay_ToggleOut_3();
   }

   void uScriptAct_Toggle_OnOut_5(object o, System.EventArgs e){
      Relay_OnOut_5();
   }

   void uScriptAct_Toggle_OffOut_5(object o, System.EventArgs e){
      Relay_OffOut_5();
   }

   void uScriptAct_Toggle_ToggleOut_5(object o, System.EventArgs e){
      Relay_ToggleOut_5();
   }


   void Relay_uScriptStart_1() {
   }

   /// <summary>
   /// The late-start event, not the start event, drives the graph; the start relay is empty.
   /// </summary>
   void Relay_uScriptLateStart_1() {
      {
         Relay_In_2();
      }
   }

   void Relay_In_2()
   {
      {
         // The static value is read fresh on every entry, never cached between runs.
         logic_uScriptCon_CompareFloat_A_2 = property_UsedBoostTime_Detox_ScriptEditor_Parameter_UsedBoostTime_0_Get_Refresh();
         logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_2.In(logic_uScriptCon_CompareFloat_A_2, logic_uScriptCon_CompareFloat_B_2);
         bool test_0 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_2.GreaterThan;
         bool test_1 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_2.LessThanOrEqualTo;
         // The two branches are tested separately. For example, a UsedBoostTime of 3.5 against 0
         // takes the TurnOn path and starts the timer, while 0 or -2 goes straight to the owner's
         // TurnOff.
         if ( test_0 == true )
         {
            Relay_TurnOn_3();
         }
         if ( test_1 == true )
         {
            Relay_TurnOff_5();
         }
      }
   }

   void Relay_OnOut_3() {
   }

   void Relay_OffOut_3() {
   }

   void Relay_ToggleOut_3() {
   }

   void Relay_TurnOn_3()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>( );
         list.AddRange( ObjectsToEnable );
         logic_uScriptAct_Toggle_Target_3 = list.ToArray( );
         logic_uScriptAct_Toggle_uScriptAct_Toggle_3.TurnOn( logic_uScriptAct_Toggle_Target_3, logic_uScriptAct_Toggle_IgnoreChildren_3 );
         // The delay starts only if the toggle reports Out after TurnOn; otherwise the owner is
         // never turned off on this path.
         if ( logic_uScriptAct_Toggle_uScriptAct_Toggle_3.Out == true )
         {
            Relay_In_13();
         }
      }
   }

      /// <summary>
      /// Same pattern as Relay_TurnOn_3 but calls TurnOff, and it also starts the delay when Out is
      /// set.
      /// </summary>
      void Relay_TurnOff_3()
      {
            {
               System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>( );
               list.AddRange( ObjectsToEnable );
               logic_uScriptAct_Toggle_Target_3 = list.ToArray( );
            logic_uScriptAct_Toggle_uScriptAct_Toggle_3.TurnOff( logic_uScriptAct_Toggle_Target_3, logic_uScriptAct_Toggle_IgnoreChildren_3 );
            if ( logic_uScriptAct_Toggle_uScriptAct_Toggle_3.Out == true )
            {
               Relay_In_13();
            }
         }
      }

      void Relay_Toggle_3()
      {
            {
               System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>( );
               list.AddRange( ObjectsToEnable );
               logic_uScriptAct_Toggle_Target_3 = list.ToArray( );
            logic_uScriptAct_Toggle_uScriptAct_Toggle_3.Toggle( logic_uScriptAct_Toggle_Target_3, logic_uScriptAct_Toggle_IgnoreChildren_3 );
            if ( logic_uScriptAct_Toggle_uScriptAct_Toggle_3.Out == true )
            {
               Relay_In_13();
            }
         }
      }

   void Relay_OnOut_5() {
   }

   void Relay_OffOut_5() {
   }

   void Relay_ToggleOut_5() {
   }

   void Relay_TurnOn_5()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>( );
         // The list always holds exactly one entry, the owner reference, even when that reference
         // is still null.
         list.Add( owner_Connection_6 );
         logic_uScriptAct_Toggle_Target_5 = list.ToArray( );
         logic_uScriptAct_Toggle_uScriptAct_Toggle_5.TurnOn( logic_uScriptAct_Toggle_Target_5, logic_uScriptAct_Toggle_IgnoreChildren_5 );
      }
   }

      void Relay_TurnOff_5()
      {
            {
               System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>( );
               list.Add( owner_Connection_6 );
               logic_uScriptAct_Toggle_Target_5 = list.ToArray( );
            logic_uScriptAct_Toggle_uScriptAct_Toggle_5.TurnOff( logic_uScriptAct_Toggle_Target_5, logic_uScriptAct_Toggle_IgnoreChildren_5 );
         }
      }

      void Relay_Toggle_5()
      {
            {
               System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>( );
               list.Add( owner_Connection_6 );
               logic_uScriptAct_Toggle_Target_5 = list.ToArray( );
            logic_uScriptAct_Toggle_uScriptAct_Toggle_5.Toggle( logic_uScriptAct_Toggle_Target_5, logic_uScriptAct_Toggle_IgnoreChildren_5 );
         }
      }

   /// <summary>
   /// Entering the delay also raises the polling flag. If the node reports AfterDelay straight
   /// away, the owner is turned off in this same call; otherwise Update finishes the wait.
   /// </summary>
   void Relay_In_13()
   {
      {
         {
            logic_uScriptAct_Delay_Duration_13 = Life_time;
         }
         logic_uScriptAct_Delay_uScriptAct_Delay_13.In( logic_uScriptAct_Delay_Duration_13, logic_uScriptAct_Delay_SingleFrame_13 );
         logic_uScriptAct_Delay_DrivenDelay_13 = true;
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
         {
            Relay_TurnOff_5();
         }
      }
   }

   void Relay_Stop_13()
   {
      {
         {
            logic_uScriptAct_Delay_Duration_13 = Life_time;
         }
         // Stopping the delay still raises the polling flag, so Update polls DrivenDelay at least
         // once more afterwards.
         logic_uScriptAct_Delay_uScriptAct_Delay_13.Stop( logic_uScriptAct_Delay_Duration_13, logic_uScriptAct_Delay_SingleFrame_13 );
         logic_uScriptAct_Delay_DrivenDelay_13 = true;
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
         {
            Relay_TurnOff_5();
         }
      }
   }

   /// <summary>
   /// Called from Update while the flag is set. Life_time is refreshed here, but DrivenDelay takes
   /// no arguments, so the value only reaches the node on the next In or Stop.
   /// </summary>
   void Relay_DrivenDelay_13()
   {
      {
         {
            logic_uScriptAct_Delay_Duration_13 = Life_time;
         }
         logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay( );
         // Both conditions must hold, so a poll that ends the wait without AfterDelay stops
         // further polling without turning the owner off.
         if ( logic_uScriptAct_Delay_DrivenDelay_13 == true && logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
         {
            Relay_TurnOff_5();
         }
      }
   }
}
