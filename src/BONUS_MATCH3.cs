/*
 * Reacts to collisions on the parent game object: on entering a collision it sends a signal named
 * by NAME to the object found by the name "MATCH 3", and if that send reports Out it destroys the
 * parent object. SetParent must run first, since Start and OnEnable subscribe three collision
 * handlers on the parent's uScript_Collision component, adding it when missing, and OnDisable
 * removes them. Each handler copies its event data into fields and calls a Relay method; the
 * relays share relayCallCount as a recursion cap and pass through CheckDebugBreak, whose saved
 * continuation Update runs later. After a destroy, Update polls the node's one-tick wait until it
 * reports done.
 */
using System.Collections.Generic;

[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class BONUS_MATCH3 : uScriptLogic
{
   /// <summary>
   /// Copied into the signal name each time the send relay runs, so a change takes effect on the
   /// next collision; UpdateEditorValues also reports it under two keys.
   /// </summary>
   public string NAME = "";
   
   
   #region Private Members

   /// <summary>
   /// Cap on relay calls between resets; with 1000, the 1001st relay before a reset logs a possible
   /// infinite loop instead of running.
   /// </summary>
   private const int MaxRelayCallCount = 1000;

   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until Start or OnEnable finishes and again after OnDisable; while false, the sync and
   /// register paths look up the target and subscribe the collision handlers anew.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   /// <summary>
   /// Continuation saved when a breakpoint pauses a relay; Update runs it once and clears it.
   /// </summary>
   private ContinueExecution m_ContinueExecution;
   /// <summary>
   /// While true, every CheckDebugBreak call returns true, so no relay proceeds until Update
   /// resumes the saved continuation.
   /// </summary>
   private bool m_Breakpoint = false;
   /// <summary>
   /// Counts relays that pass the cap check; zeroed at the start of Update and of each collision
   /// handler while it is below MaxRelayCallCount.
   /// </summary>
   private int relayCallCount = 0;
   /// <summary>
   /// Signal target, filled by GameObject.Find with the name "MATCH 3" when it is null or events
   /// are not yet registered.
   /// </summary>
   private UnityEngine.GameObject local_2_UnityEngine_GameObject = default(UnityEngine.GameObject);
   private UnityEngine.GameObject local_2_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
   /// <summary>
   /// The parent game object: source of the collision events and the only target of the destroy
   /// node.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_1 = default(UnityEngine.GameObject);
   // @SENDTO [uScriptAct_SendSignal] localized variable  objectToSignal to client nodes
   private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_3 = default(UnityEngine.GameObject);
   // @SENDTO [uScriptAct_Destroy] localized variable DelayTime to client nodes
   private float logic_uScriptAct_Destroy_DelayTime_5 = (float) 0;
   // flow control for nodes that call out to other graphs
   private bool logic_uScriptAct_Destroy_WaitOneTick_5;
   /// <summary>
   /// Collision data copied from the latest event by each handler; none of the relays read these
   /// fields.
   /// </summary>
   private UnityEngine.Rigidbody event_UnityEngine_GameObject_RigidBody_0;
   private UnityEngine.Collider event_UnityEngine_GameObject_Collider_0;
   private UnityEngine.Transform event_UnityEngine_GameObject_Transform_0;
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0;
   
   
   #endregion
   
   
   #region Variable Declarations
   
   #endregion
   
   
   #region Script Fields


   uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_3 = new uScriptAct_SendSignal( );
   System.String logic_uScriptAct_SendSignal_signalName_3 = "";
   System.Boolean logic_uScriptAct_SendSignal_Out_3 = true;
   uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_5 = new uScriptAct_Destroy( );
   UnityEngine.GameObject[] logic_uScriptAct_Destroy_Target_5 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_Destroy_Out_5 = true;
   System.Boolean logic_uScriptAct_Destroy_ObjectsDestroyed_5 = (bool) true;
   UnityEngine.Vector3 event_UnityEngine_GameObject_RelativeVelocity_0 = new UnityEngine.Vector3( (float)0, (float)0, (float)0 );
   UnityEngine.ContactPoint[] event_UnityEngine_GameObject_Contacts_0 = new UnityEngine.ContactPoint[] {};
    #endregion

    public BONUS_MATCH3()
    {
    }

   #region Mono Methods

   /// <summary>
	/// Editor function that syncs up fields that are effected from links that run while game is running.
	/// </summary>
	private void SyncUnityHooks()
	{
		SyncEventListeners();
		if ((null == local_2_UnityEngine_GameObject || false == m_RegisteredForEvents))
		{
			local_2_UnityEngine_GameObject = UnityEngine.GameObject.Find("MATCH 3");
		}
		if ((local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || false == m_RegisteredForEvents))
		{
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
		// Binding the owner and subscribing happen together: while the owner is null or events are
		// unregistered, it takes the parent set by SetParent and the three handlers are added to
		// its uScript_Collision, created if the object has none.
		if ((null == owner_Connection_1 || false == m_RegisteredForEvents))
		{
			owner_Connection_1 = parentGameObject;
         // With no parent set, nothing is subscribed and the owner stays null until a later sync.
         if ((null != owner_Connection_1)) {
            uScript_Collision component = (uScript_Collision)owner_Connection_1.GetComponent<uScript_Collision>();
            if ((null == component)) {
               component = (uScript_Collision)owner_Connection_1.AddComponent<uScript_Collision>();
            }
            if ((null != component)) {
               component.OnEnterCollision += new uScript_Collision.uScriptEventHandler(Instance_OnEnterCollision_0);
            }
            if ((null != component)) {
               component.OnExitCollision += new uScript_Collision.uScriptEventHandler(Instance_OnExitCollision_0);
            }
            if ((null != component)) {
               component.WhileInsideCollision += new uScript_Collision.uScriptEventHandler(Instance_WhileInsideCollision_0);
            }
         }
      }
   }
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ((local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || false == m_RegisteredForEvents)) {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
      // Unlike SyncUnityHooks, this neither searches for the target nor rebinds the owner; it only
      // resubscribes to an owner already bound, as when re-enabling after OnDisable.
      if ((false == m_RegisteredForEvents && null != owner_Connection_1)) {
         uScript_Collision component = (uScript_Collision)owner_Connection_1.GetComponent<uScript_Collision>();
         if ((null == component)) {
            component = (uScript_Collision)owner_Connection_1.AddComponent<uScript_Collision>();
         }
         if ((null != component)) {
            component.OnEnterCollision += new uScript_Collision.uScriptEventHandler(Instance_OnEnterCollision_0);
         }
         if ((null != component)) {
            component.OnExitCollision += new uScript_Collision.uScriptEventHandler(Instance_OnExitCollision_0);
         }
         if ((null != component)) {
            component.WhileInsideCollision += new uScript_Collision.uScriptEventHandler(Instance_WhileInsideCollision_0);
         }
      }
   }
   
   /// <summary>
	/// Editor function that syncs up needed events.
	/// </summary>
	private void SyncEventListeners()
	{
    }
   /// <summary>
   /// Unregister all event handlers that this script has setup
   /// </summary>
   private void UnregisterEventListeners()
   {
      // Removing a freshly created delegate works because C# delegates compare equal when target
      // and method match, so each -= drops the handler added earlier; here the component is looked
      // up but never added.
      if ((null != owner_Connection_1)) {
         uScript_Collision component = (uScript_Collision)owner_Connection_1.GetComponent<uScript_Collision>();
         if ((null != component)) {
            component.OnEnterCollision -= new uScript_Collision.uScriptEventHandler(Instance_OnEnterCollision_0);
         }
         if ((null != component)) {
            component.OnExitCollision -= new uScript_Collision.uScriptEventHandler(Instance_OnExitCollision_0);
         }
         if ((null != component)) {
            component.WhileInsideCollision -= new uScript_Collision.uScriptEventHandler(Instance_WhileInsideCollision_0);
         }
      }
   }
   
   /// <summary>
   /// Must be called before Start so the owner can bind to g; the same object is passed on to both
   /// action nodes.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_3.SetParent(g);
      logic_uScriptAct_Destroy_uScriptAct_Destroy_5.SetParent(g);
   }
   public void Awake()
   {
   
   }
   
   public void Start()
   {
		SyncUnityHooks();

		// Set after the sync so a later OnEnable does not subscribe the handlers a second time.
		m_RegisteredForEvents = true;
	}
	
   public void OnEnable()
   {
		RegisterForUnityHooks();

		m_RegisteredForEvents = true;
	}
	
   public void OnDisable()
   {
      // Handlers are removed before the flag is cleared, so the next OnEnable subscribes them
      // again to the same owner.
      UnregisterEventListeners();

		m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      // The counter is zeroed only while below the cap, bounding the relays run between resets.
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      

      // A pending continuation takes the whole call: it and the breakpoint flag are cleared before
      // it runs so the resumed relay can set a new one, and editor values and the tick wait are
      // skipped this time.
      if (m_ContinueExecution != null)
      {
         ContinueExecution temp = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         
         temp();
         return;
      }

      UpdateEditorValues();
      SyncEventListeners();
      // Set by Relay_In_5 once the destroy starts; polling repeats on each call until WaitOneTick
      // returns false.
      if (logic_uScriptAct_Destroy_WaitOneTick_5) {
         Relay_WaitOneTick_5();
      }
   }
   
   public void OnDestroy()
   {
   }
   
   #endregion

   #region Event Handlers

   /// <summary>
   /// Each handler resets the counter like Update, then overwrites the shared event fields before
   /// relaying, so the fields hold the most recent event of any of the three kinds.
   /// </summary>
   private void Instance_OnEnterCollision_0(System.Object o, uScript_Collision.CollisionEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      
      event_UnityEngine_GameObject_RelativeVelocity_0 = e.RelativeVelocity;
      event_UnityEngine_GameObject_RigidBody_0 = e.RigidBody;
      event_UnityEngine_GameObject_Collider_0 = e.Collider;
      event_UnityEngine_GameObject_Transform_0 = e.Transform;
      event_UnityEngine_GameObject_Contacts_0 = e.Contacts;
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnterCollision_0();
   }
   private void Instance_OnExitCollision_0(System.Object o, uScript_Collision.CollisionEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      
      event_UnityEngine_GameObject_RelativeVelocity_0 = e.RelativeVelocity;
      event_UnityEngine_GameObject_RigidBody_0 = e.RigidBody;
      event_UnityEngine_GameObject_Collider_0 = e.Collider;
      event_UnityEngine_GameObject_Transform_0 = e.Transform;
      event_UnityEngine_GameObject_Contacts_0 = e.Contacts;
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnExitCollision_0();
   }
   private void Instance_WhileInsideCollision_0(System.Object o, uScript_Collision.CollisionEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      
      event_UnityEngine_GameObject_RelativeVelocity_0 = e.RelativeVelocity;
      event_UnityEngine_GameObject_RigidBody_0 = e.RigidBody;
      event_UnityEngine_GameObject_Collider_0 = e.Collider;
      event_UnityEngine_GameObject_Transform_0 = e.Transform;
      event_UnityEngine_GameObject_Contacts_0 = e.Contacts;
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_WhileInsideCollision_0();
   }
   #endregion
   
   #region Behavior Logic
   
   /// <summary>
   /// Only the enter event drives further nodes; the exit and while-inside relays stop after the
   /// breakpoint check.
   /// </summary>
   private void Relay_OnEnterCollision_0()
   {
      // If a breakpoint pauses here, this method is saved and rerun from Update, and that second
      // pass clears the breakpoint and continues.
      if (CheckDebugBreak("b56800e3-59bd-485d-b1c2-a1c7bce2e40a", "On Collision", new ContinueExecution(this.Relay_OnEnterCollision_0)))
      {
         return;
      }
      
      Relay_SendSignal_3();
   }
   
   private void Relay_OnExitCollision_0()
   {
      if (CheckDebugBreak("b56800e3-59bd-485d-b1c2-a1c7bce2e40a", "On Collision", new ContinueExecution(this.Relay_OnExitCollision_0)))
      {
         return;
      }
   }
   
   private void Relay_WhileInsideCollision_0()
   {
      if (CheckDebugBreak("b56800e3-59bd-485d-b1c2-a1c7bce2e40a", "On Collision", new ContinueExecution(this.Relay_WhileInsideCollision_0)))
      {
         return;
      }
   }
   
   private void Relay_SendSignal_3()
   {
      // The post-increment compares the old value, so with a count of 999 this call still runs and
      // leaves 1000.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("ec3f213a-fb5c-4b72-993d-17f344ad3d40", "Send Signal", new ContinueExecution(this.Relay_SendSignal_3)))
         {
            return;
         }
         
         if ((local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || false == m_RegisteredForEvents))
         {
            local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
         }
         // Target and name are reread from the fields on every send, so both reflect their values
         // at the moment of the collision.
         logic_uScriptAct_SendSignal_objectToSignal_3 = local_2_UnityEngine_GameObject;
         logic_uScriptAct_SendSignal_signalName_3 = NAME;
         logic_uScriptAct_SendSignal_uScriptAct_SendSignal_3.SendSignal(logic_uScriptAct_SendSignal_objectToSignal_3, logic_uScriptAct_SendSignal_signalName_3);
         bool test = logic_uScriptAct_SendSignal_uScriptAct_SendSignal_3.Out;
         // The destroy relay runs only when the send node reports Out.
         if(test) {Relay_In_5();};
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript BONUS_MATCH3.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   private void Relay_In_5()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("ad0657cb-9256-4ad3-a8bc-11f231668a3e", "Destroy", new ContinueExecution(this.Relay_In_5)))
         {
            return;
         }
         
         // The target array is rebuilt each time with the owner as its only element, so the parent
         // object is what gets destroyed, with a delay of zero.
         System.Collections.Generic.List< UnityEngine.GameObject > tempList_5 = new System.Collections.Generic.List< UnityEngine.GameObject >();
         tempList_5.Add(owner_Connection_1);
         logic_uScriptAct_Destroy_Target_5 = tempList_5.ToArray();
         
         logic_uScriptAct_Destroy_uScriptAct_Destroy_5.In( logic_uScriptAct_Destroy_Target_5, logic_uScriptAct_Destroy_DelayTime_5 );  
         // Raising the flag hands the rest of the destroy node to Update, which calls
         // Relay_WaitOneTick_5 on later calls.
         logic_uScriptAct_Destroy_WaitOneTick_5 = true;
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript BONUS_MATCH3.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   private void Relay_WaitOneTick_5()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         System.Collections.Generic.List< UnityEngine.GameObject > tempList_5 = new System.Collections.Generic.List< UnityEngine.GameObject >();
         tempList_5.Add(owner_Connection_1);
         logic_uScriptAct_Destroy_Target_5 = tempList_5.ToArray();
         
         // The flag takes WaitOneTick's result, so polling stops on the first call that returns
         // false; the branch below does nothing.
         logic_uScriptAct_Destroy_WaitOneTick_5 = logic_uScriptAct_Destroy_uScriptAct_Destroy_5.WaitOneTick();
         if (logic_uScriptAct_Destroy_WaitOneTick_5)
         {
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript BONUS_MATCH3.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   private void UpdateEditorValues()
   {
      // Pushes the target object and NAME to the latest master component under path and id keys,
      // once per normal Update and whenever a breakpoint is hit.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("BONUS_MATCH3.uscript:2", (System.Object)local_2_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("903bac2c-ef78-4792-8ab8-5ba4f688354c", (System.Object)local_2_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("BONUS_MATCH3.uscript:NAME", (System.Object)NAME);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("675ae991-3125-4d84-9cf3-ca614ab38359", (System.Object)NAME);
   }
   
   /// <summary>
   /// Returns true when the calling relay must stop before doing its work.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      if (m_Breakpoint == true)
      {
         return true;
      }

      if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
      {
         // A breakpoint at guid stops the first pass and lets the second through: the first call
         // sets CurrentBreakpoint to guid, pauses the editor and returns true; Update later reruns
         // method, which finds CurrentBreakpoint equal to guid, clears it and returns false so the
         // node runs.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + UnityEngine.Time.time + ")");
            UnityEngine.Debug.Break();
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }
      
      return false;
   }
   
   private delegate void ContinueExecution();
   #endregion
}
