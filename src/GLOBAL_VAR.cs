/*
 * A uScript graph component that holds one public integer, DAMAGE, and reports it to the editor's
 * master component. Each Update either runs a continuation left pending by a breakpoint or pushes
 * the value. CheckDebugBreak pauses the editor at a flagged node and stores the continuation for a
 * later Update. The listener hooks have empty bodies, so enabling and disabling only set the
 * registration flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using String = System.String;

[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[Serializable()]
public class GLOBAL_VAR : uScriptLogic
{
   delegate void ContinueExecution();

   public GLOBAL_VAR ()
   {
   }

   void SyncUnityHooks()
   {
      SyncEventListeners();
   }

   void RegisterForUnityHooks()
   {
      SyncEventListeners();
   }

   void SyncEventListeners()
   {
   }

   void UnregisterEventListeners()
   {
   }

   public override void SetParent(GameObject g)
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
       const int MaxRelayCallCount = 1000;

       if ( this.relayCallCount < MaxRelayCallCount )
       {
          this.relayCallCount = 0;
       }

      if ( null != m_ContinueExecution )
      {
         // The field is copied and cleared before the call so the continuation runs once. The
         // breakpoint flag is cleared so CheckDebugBreak stops returning true for every node.
         ContinueExecution call = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         
         call();
         // A resumed frame skips the value push and the listener sync.
         return;
      }
      else
      {
         UpdateEditorValues();
      }

      SyncEventListeners();
   }

   public void OnDestroy()
   {
   }

   void UpdateEditorValues()
   {
      uScript_MasterComponent root = uScript_MasterComponent.LatestMasterComponent;
      root.UpdateNodeValue("GLOBAL_VAR.uscript:DAMAGE", DAMAGE);
      // The same value is sent under a second key.
      root.UpdateNodeValue("17ce74cf-a4f5-4695-9fff-413bb6f97c53", DAMAGE);
   }

   bool CheckDebugBreak( string guid, string name, ContinueExecution method )
   {
      // While a break is pending, every node reports a break and does not run.
      if (m_Breakpoint)
      {
         return true;
      }

      uScript_MasterComponent root = uScript_MasterComponent.LatestMasterComponent;

      if ( false == root.HasBreakpoint( guid ) )
      {
         return false;
      }

      // When the paused node is reached again on resume, the break is cleared and the node passes,
      // so it does not stop twice.
      if ( root.CurrentBreakpoint == guid )
      {
         root.CurrentBreakpoint = String.Empty;
         return false;
      }

      root.CurrentBreakpoint = guid;

      UpdateEditorValues();

      Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time+")");

      Debug.Break();

      m_ContinueExecution = method.Invoke;

      m_Breakpoint = true;

      return true;

   }
   
   
   GameObject parentGameObject = null;
   uScript_GUI thisScriptsOnGuiListener = null;
   bool m_RegisteredForEvents = false;

   ContinueExecution m_ContinueExecution = null;
   bool m_Breakpoint = false;

   int relayCallCount = 0;

   public int DAMAGE = (int)0;
}
