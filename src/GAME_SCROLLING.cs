/*
 * Moves one scene object, found by the name _PlayerControls, on every update event by passing it
 * to an isometric character controller's MoveForward with SPEED as the translation. OnEnable and
 * Start take the master object from uScript_MasterComponent.LatestMaster, reuse or add its
 * uScript_Update component and subscribe to its update, late-update and fixed-update events, and
 * OnDisable unsubscribes them. Each update event runs Instance_OnUpdate_0, then Relay_OnUpdate_0,
 * then Relay_MoveForward_1. Every relay first asks CheckDebugBreak whether a breakpoint should
 * pause the editor; if so, the relay is stored as a continuation that Update resumes. A shared
 * relayCallCount limits how many controller relays can run before the counter is reset.
 */
using UnityEngine;
using System;

[FriendlyName("Untitled")]
[NodePath("Graphs")]
[System.Serializable]
public class GAME_SCROLLING : uScriptLogic
{
   /// <summary>
   /// Cap on controller relays between counter resets: the post-increment test lets counts 0 to 999
   /// through, so 1000 relays run and the 1001st logs an error instead.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Stays false until OnEnable or Start has run, and OnDisable sets it back. While it is false,
   /// the sync methods subscribe and look up objects again even when fields are already set, so
   /// re-enabling always subscribes afresh.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   private delegate void ContinueExecution();
   /// <summary>
   /// Relay that was stopped at a breakpoint. The next Update clears it and calls it once, and that
   /// frame does nothing else.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// True while paused at a breakpoint. It makes every CheckDebugBreak call return true, so no
   /// other relay runs until Update resumes the stored continuation.
   /// </summary>
   private bool m_Breakpoint = false;
   /// <summary>
   /// Shared by all controller relays. The event handlers and Update reset it to zero, but only
   /// while it is still below MaxRelayCallCount.
   /// </summary>
   private int relayCallCount = 0;
   /// <summary>
   /// If this is null when Start or OnEnable syncs, it is looked up by name. That lookup can also
   /// return null.
   /// </summary>
   public GameObject _PlayerControls;
   /// <summary>
   /// Last value of _PlayerControls seen by a sync or relay. It is overwritten whenever the two
   /// differ or events are not yet registered.
   /// </summary>
   private GameObject _PlayerControls_previous;
   /// <summary>
   /// Inputs to the controller call. Target and translation are rewritten from _PlayerControls and
   /// SPEED before each call. The rotation of 1.5, both filter flags set to false and the constants
   /// 0.7 and 0.1 are passed unchanged.
   /// </summary>
   private GameObject logic_uScriptAct_IsometricCharacterController_target_1 = null;
   private float logic_uScriptAct_IsometricCharacterController_translation_1 = (float) 0f;
   private float logic_uScriptAct_IsometricCharacterController_rotation_1 = (float) 1.5f;
   private bool logic_uScriptAct_IsometricCharacterController_filterTranslation_1 = (bool) false;
   private float logic_uScriptAct_IsometricCharacterController_translationFilterConstant_1 = (float) 0.7f;
   private bool logic_uScriptAct_IsometricCharacterController_filterRotation_1 = (bool) false;
   private float logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_1 = (float) 0.1f;
   private bool logic_uScriptAct_IsometricCharacterController_Out_1 = true;
   /// <summary>
   /// Copied into the translation input at each relay, so a change made at runtime is used from the
   /// next relay on.
   /// </summary>
   public float SPEED = (float) 0.3f;
   /// <summary>
   /// Single controller instance. SetParent passes it the parent object, and Update calls its own
   /// Update every frame, besides the move calls made by the relays.
   /// </summary>
   private uScriptAct_IsometricCharacterController logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_1 = new uScriptAct_IsometricCharacterController( );
   /// <summary>
   /// Master object whose uScript_Update events this script listens to. Null means no subscription
   /// has been made yet.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_Instance_0 = null;
   
   private void SyncUnityHooks()
   {
      this.SyncEventListeners();
      // Looks the object up only when the field is empty or on the first sync, so an object
      // assigned before that is kept.
      if ((null == this._PlayerControls) || !m_RegisteredForEvents)
      {
         this._PlayerControls = GameObject.Find( "_PlayerControls" );
      }
      
      if (this._PlayerControls_previous != this._PlayerControls || !m_RegisteredForEvents)
      {
         this._PlayerControls_previous = this._PlayerControls;
      }
   }

   private void RegisterForUnityHooks()
   {
      this.SyncEventListeners();
      if (this._PlayerControls_previous != this._PlayerControls || !m_RegisteredForEvents)
      {
         this._PlayerControls_previous = this._PlayerControls;
      }
   }

   private void SyncEventListeners()
   {
      // Once registered and holding a master object, the per-frame call from Update skips this
      // block, so the handlers are not added again every frame.
      if ((null == this.event_UnityEngine_GameObject_Instance_0) || !m_RegisteredForEvents)
      {
         this.event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
         if (null != this.event_UnityEngine_GameObject_Instance_0) 
         {
	         // Reuses an existing uScript_Update on the master or adds one, so several scripts
	         // sharing the master share one component.
	         uScript_Update component = this.event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Update>();
	         if (null == component)
	         {
				component = this.event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Update>();
	         }
	         if (null != component)
	         {
				// Each event is bound to its own handler. If LatestMaster is null, nothing is
				// subscribed and the next sync tries again.
				component.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_0);
				component.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_0);
				component.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_0);
	         }
         }
      }
   }

   void UnregisterEventListeners()
   {
      // Only the master that was subscribed is touched. The field is not cleared here, so the next
      // enable re-subscribes through the registered-flag check.
      if (null != this.event_UnityEngine_GameObject_Instance_0) 
      {
         uScript_Update component = this.event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Update>();
         if (null != component)
         {
			// Removing a new delegate works because C# delegates compare equal when their target
			// and method match.
			component.OnUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnUpdate_0);
			component.OnLateUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_0);
			component.OnFixedUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_0);
         }
      }
   }
   
   public override void SetParent(GameObject g) 
   {
      this.parentGameObject = g;
      // Forwards the parent so the controller works against the same object as this script.
      this.logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_1.SetParent(g);
   }
   
   public void Awake()
   {
   }
   
   public void Start()
   {
      // When called in Unity's order, OnEnable has already subscribed and set the flag, so this
      // call only finds _PlayerControls if it is still null.
      this.SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      // Runs with the flag false on each enable, so the listeners are subscribed again after an
      // OnDisable.
      this.RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      this.UnregisterEventListeners();
      // Clearing the flag makes the next enable subscribe and look up objects again instead of
      // trusting stale fields.
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      // Starts each frame's relay budget at zero.
      if (this.relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      
      // Resume path: the flag and field are cleared before the call, so when CheckDebugBreak runs
      // again it sees this breakpoint as current and lets the relay continue.
      if (null != this.m_ContinueExecution)
      {
         ContinueExecution continueExecution = this.m_ContinueExecution;
         this.m_ContinueExecution = null;
         this.m_Breakpoint = false;
         continueExecution();
         return;
      }
      
      // Normal frame: publishes the values to the master, keeps the subscription current, then
      // advances the controller.
      this.UpdateEditorValues();
      this.SyncEventListeners();
      this.logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_1.Update( );
   }
   
   public void OnDestroy()
   {
      
   }
   
   void Instance_OnUpdate_0(object o, System.EventArgs e)
   {
      // Each event starts with a fresh relay budget, just as Update does.
      if (this.relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      
      Relay_OnUpdate_0();
   }
   
   void Instance_OnLateUpdate_0(object o, System.EventArgs e)
   {
      if (this.relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      
      Relay_OnLateUpdate_0();
   }
   
   void Instance_OnFixedUpdate_0(object o, System.EventArgs e)
   {
      if (this.relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      
      Relay_OnFixedUpdate_0();
   }
   
   void Relay_OnUpdate_0()
   {
      // Passes itself as the continuation, so after a pause the whole chain restarts at this
      // relay.
      if (CheckDebugBreak("d3b2dcd9-1be8-475b-be3d-c0185cfe473e", "Global Update", new ContinueExecution(this.Relay_OnUpdate_0)))
      {
         return;
      }
      
      // The only path from the update event into the controller: one forward move per update
      // event.
      Relay_MoveForward_1();
   }
   
   void Relay_OnLateUpdate_0()
   {
      // Late and fixed updates only offer a breakpoint stop. Nothing runs after the check.
      if (CheckDebugBreak("d3b2dcd9-1be8-475b-be3d-c0185cfe473e", "Global Update", new ContinueExecution(this.Relay_OnLateUpdate_0)))
      {
         return;
      }
   }
   
   void Relay_OnFixedUpdate_0()
   {
      if (CheckDebugBreak("d3b2dcd9-1be8-475b-be3d-c0185cfe473e", "Global Update", new ContinueExecution(this.Relay_OnFixedUpdate_0)))
      {
         return;
      }
   }
   
   void Relay_MoveForward_1()
   {
      // The count goes up before the breakpoint check, so a relay that pauses and is resumed uses
      // two counts.
      if (this.relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("78e863f3-641f-476f-8472-243a533666ca", "Isometric Character Controller", new ContinueExecution(this.Relay_MoveForward_1)))
         {
            return;
         }
         
         // Records the current target as the last one seen before it is handed to the controller.
         if (this._PlayerControls_previous != this._PlayerControls || !m_RegisteredForEvents)
         {
            this._PlayerControls_previous = this._PlayerControls;
         }
         // Target and translation are refreshed on each call; the other inputs keep their field
         // values.
         this.logic_uScriptAct_IsometricCharacterController_target_1 = this._PlayerControls;
         this.logic_uScriptAct_IsometricCharacterController_translation_1 = (float) SPEED;
         this.logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_1.MoveForward( logic_uScriptAct_IsometricCharacterController_target_1, logic_uScriptAct_IsometricCharacterController_translation_1, logic_uScriptAct_IsometricCharacterController_rotation_1, logic_uScriptAct_IsometricCharacterController_filterTranslation_1, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_1, logic_uScriptAct_IsometricCharacterController_filterRotation_1, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_1 );
      }
      else
      {
         // Reached once the budget is spent. The move is skipped and an error is logged.
         uScriptDebug.Log("Possible infinite loop detected in uScript " + "GAME_SCROLLING.uscript" + " at " + "Isometric Character Controller" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same steps, budget use and breakpoint id as Relay_MoveForward_1, but the controller call is
   /// MoveBackward.
   /// </summary>
   void Relay_MoveBackward_1()
   {
      if (this.relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("78e863f3-641f-476f-8472-243a533666ca", "Isometric Character Controller", new ContinueExecution(this.Relay_MoveBackward_1)))
         {
            return;
         }
         
         if (this._PlayerControls_previous != this._PlayerControls || !m_RegisteredForEvents)
         {
            this._PlayerControls_previous = this._PlayerControls;
         }
         this.logic_uScriptAct_IsometricCharacterController_target_1 = this._PlayerControls;
         this.logic_uScriptAct_IsometricCharacterController_translation_1 = (float) SPEED;
         this.logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_1.MoveBackward( logic_uScriptAct_IsometricCharacterController_target_1, logic_uScriptAct_IsometricCharacterController_translation_1, logic_uScriptAct_IsometricCharacterController_rotation_1, logic_uScriptAct_IsometricCharacterController_filterTranslation_1, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_1, logic_uScriptAct_IsometricCharacterController_filterRotation_1, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_1 );
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript " + "GAME_SCROLLING.uscript" + " at " + "Isometric Character Controller" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same as Relay_MoveForward_1, with StrafeRight as the controller call.
   /// </summary>
   void Relay_StrafeRight_1()
   {
      if (this.relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("78e863f3-641f-476f-8472-243a533666ca", "Isometric Character Controller", new ContinueExecution(this.Relay_StrafeRight_1)))
         {
            return;
         }
         
         if (this._PlayerControls_previous != this._PlayerControls || !m_RegisteredForEvents)
         {
            this._PlayerControls_previous = this._PlayerControls;
         }
         this.logic_uScriptAct_IsometricCharacterController_target_1 = this._PlayerControls;
         this.logic_uScriptAct_IsometricCharacterController_translation_1 = (float) SPEED;
         this.logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_1.StrafeRight( logic_uScriptAct_IsometricCharacterController_target_1, logic_uScriptAct_IsometricCharacterController_translation_1, logic_uScriptAct_IsometricCharacterController_rotation_1, logic_uScriptAct_IsometricCharacterController_filterTranslation_1, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_1, logic_uScriptAct_IsometricCharacterController_filterRotation_1, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_1 );
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript " + "GAME_SCROLLING.uscript" + " at " + "Isometric Character Controller" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same as Relay_MoveForward_1, with StrafeLeft as the controller call.
   /// </summary>
   void Relay_StrafeLeft_1()
   {
      if (this.relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("78e863f3-641f-476f-8472-243a533666ca", "Isometric Character Controller", new ContinueExecution(this.Relay_StrafeLeft_1)))
         {
            return;
         }
         
         if (this._PlayerControls_previous != this._PlayerControls || !m_RegisteredForEvents)
         {
            this._PlayerControls_previous = this._PlayerControls;
         }
         this.logic_uScriptAct_IsometricCharacterController_target_1 = this._PlayerControls;
         this.logic_uScriptAct_IsometricCharacterController_translation_1 = (float) SPEED;
         this.logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_1.StrafeLeft( logic_uScriptAct_IsometricCharacterController_target_1, logic_uScriptAct_IsometricCharacterController_translation_1, logic_uScriptAct_IsometricCharacterController_rotation_1, logic_uScriptAct_IsometricCharacterController_filterTranslation_1, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_1, logic_uScriptAct_IsometricCharacterController_filterRotation_1, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_1 );
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript " + "GAME_SCROLLING.uscript" + " at " + "Isometric Character Controller" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same as Relay_MoveForward_1, with RotateRight as the controller call; SPEED is still passed
   /// as the translation.
   /// </summary>
   void Relay_RotateRight_1()
   {
      if (this.relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("78e863f3-641f-476f-8472-243a533666ca", "Isometric Character Controller", new ContinueExecution(this.Relay_RotateRight_1)))
         {
            return;
         }
         
         if (this._PlayerControls_previous != this._PlayerControls || !m_RegisteredForEvents)
         {
            this._PlayerControls_previous = this._PlayerControls;
         }
         this.logic_uScriptAct_IsometricCharacterController_target_1 = this._PlayerControls;
         this.logic_uScriptAct_IsometricCharacterController_translation_1 = (float) SPEED;
         this.logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_1.RotateRight( logic_uScriptAct_IsometricCharacterController_target_1, logic_uScriptAct_IsometricCharacterController_translation_1, logic_uScriptAct_IsometricCharacterController_rotation_1, logic_uScriptAct_IsometricCharacterController_filterTranslation_1, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_1, logic_uScriptAct_IsometricCharacterController_filterRotation_1, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_1 );
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript " + "GAME_SCROLLING.uscript" + " at " + "Isometric Character Controller" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same as Relay_MoveForward_1, with RotateLeft as the controller call.
   /// </summary>
   void Relay_RotateLeft_1()
   {
      if (this.relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("78e863f3-641f-476f-8472-243a533666ca", "Isometric Character Controller", new ContinueExecution(this.Relay_RotateLeft_1)))
         {
            return;
         }
         
         if (this._PlayerControls_previous != this._PlayerControls || !m_RegisteredForEvents)
         {
            this._PlayerControls_previous = this._PlayerControls;
         }
         this.logic_uScriptAct_IsometricCharacterController_target_1 = this._PlayerControls;
         this.logic_uScriptAct_IsometricCharacterController_translation_1 = (float) SPEED;
         this.logic_uScriptAct_IsometricCharacterController_uScriptAct_IsometricCharacterController_1.RotateLeft( logic_uScriptAct_IsometricCharacterController_target_1, logic_uScriptAct_IsometricCharacterController_translation_1, logic_uScriptAct_IsometricCharacterController_rotation_1, logic_uScriptAct_IsometricCharacterController_filterTranslation_1, logic_uScriptAct_IsometricCharacterController_translationFilterConstant_1, logic_uScriptAct_IsometricCharacterController_filterRotation_1, logic_uScriptAct_IsometricCharacterController_rotationFilterConstant_1 );
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript " + "GAME_SCROLLING.uscript" + " at " + "Isometric Character Controller" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   private void UpdateEditorValues()
   {
      // Each value is published twice, once under a script-qualified name key and once under an id
      // key, so both lookups on the master get the current value.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("GAME_SCROLLING.uscript:_PlayerControls", this._PlayerControls);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("58a2abc0-afe6-4df8-bbf7-e6bf3fff950b", this._PlayerControls);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("GAME_SCROLLING.uscript:SPEED", this.SPEED);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6792ebb3-5f9d-425a-af11-8ef9f464b8aa", this.SPEED);
   }
   
   /// <summary>
   /// Returns true when the caller must stop. For example, a node with a breakpoint that is not
   /// current: its id becomes current, the editor pauses, the method is stored and true is
   /// returned. In the next Update the stored method runs again, this method finds the id current,
   /// clears it and returns false, so the node goes on.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // Blocks every relay while a pause is waiting to be resumed.
      if (this.m_Breakpoint)
      {
         return true;
      }
      
      if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
      {
         // Second visit to the same breakpoint: clearing it lets execution pass once, so the next
         // frame stops again.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            // Values are published before pausing so the inspector shows the state at the stop.
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            this.UpdateEditorValues();
            UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
            // Debug.Break pauses the editor, and the stored continuation picks up on the first
            // Update after play resumes.
            UnityEngine.Debug.Break();
            this.m_ContinueExecution = new ContinueExecution(method);
            this.m_Breakpoint = true;
            return true;
         }
      }
      
      return false;
   }
}
