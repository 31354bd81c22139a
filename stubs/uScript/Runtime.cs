// Replacement of the uScript runtime, written from the graphs' calls and comments: the graph base
// class, the debug log, the master component and the event components that the graphs add to
// objects to hear Unity's messages.
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class uScriptLogic
{
	public virtual void SetParent(GameObject parent) { }
}

public static class uScriptDebug
{
	public enum Type { Warning, Error }

	public static void Log(string msgString, Type msgType)
	{
		if (msgType == Type.Error) Debug.LogError(msgString);
		else if (msgType == Type.Warning) Debug.LogWarning(msgString);
		else Debug.Log(msgString);
	}
}

/// <summary>Lives on the scene's "_uScript" object: the graphs' event source, node values and breakpoints.</summary>
public class uScript_MasterComponent : MonoBehaviour
{
	public static GameObject LatestMaster { get; private set; }
	public static uScript_MasterComponent LatestMasterComponent { get; private set; }

	/// <summary>Guids of the nodes that break.</summary>
	public List<string> Breakpoints = new List<string>();
	public string CurrentBreakpoint { get; set; } = string.Empty;
	public readonly Dictionary<string, object> NodeValues = new Dictionary<string, object>();

	void Awake()
	{
		LatestMaster = gameObject;
		LatestMasterComponent = this;
	}

	public void UpdateNodeValue(string guid, object value) { NodeValues[guid] = value; }

	public bool HasBreakpoint(string guid) { return Breakpoints.Contains(guid); }
}

/// <summary>Only named by the graphs; there is no GUI to listen to.</summary>
public class uScript_GUI : MonoBehaviour { }

/// <summary>
/// Gives each subscribed handler uScriptStart once, on the first Update after it subscribed, and
/// uScriptLateStart once, on the LateUpdate after that. A handler removed and added again is not
/// started twice.
/// </summary>
public class uScript_Global : MonoBehaviour
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	readonly List<uScriptEventHandler> starts = new List<uScriptEventHandler>(), lateStarts = new List<uScriptEventHandler>();
	readonly HashSet<Delegate> startGiven = new HashSet<Delegate>(), ready = new HashSet<Delegate>(), lateStartGiven = new HashSet<Delegate>();

	public event uScriptEventHandler uScriptStart { add { starts.Add(value); } remove { starts.Remove(value); } }
	public event uScriptEventHandler uScriptLateStart { add { lateStarts.Add(value); } remove { lateStarts.Remove(value); } }

	void Update()
	{
		foreach (uScriptEventHandler h in starts.ToArray()) if (startGiven.Add(h)) h(this, EventArgs.Empty);
		ready.UnionWith(lateStarts);
	}

	void LateUpdate()
	{
		foreach (uScriptEventHandler h in lateStarts.ToArray()) if (ready.Contains(h) && lateStartGiven.Add(h)) h(this, EventArgs.Empty);
	}
}

public class uScript_Update : MonoBehaviour
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	public event uScriptEventHandler OnUpdate, OnLateUpdate, OnFixedUpdate;

	void Update() { if (OnUpdate != null) OnUpdate(this, EventArgs.Empty); }
	void LateUpdate() { if (OnLateUpdate != null) OnLateUpdate(this, EventArgs.Empty); }
	void FixedUpdate() { if (OnFixedUpdate != null) OnFixedUpdate(this, EventArgs.Empty); }
}

/// <summary>Raises KeyEvent in each Update in which a key or mouse button is down, held or released.</summary>
public class uScript_Input : MonoBehaviour
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	public event uScriptEventHandler KeyEvent;

	void Update()
	{
		foreach (KeyCode key in Enum.GetValues(typeof(KeyCode)))
			if (Input.GetKey(key) || Input.GetKeyUp(key))
			{
				if (KeyEvent != null) KeyEvent(this, EventArgs.Empty);
				return;
			}
	}
}

public class uScript_Visibility : MonoBehaviour
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	public event uScriptEventHandler BecameVisible, BecameInvisible;

	void OnBecameVisible() { if (BecameVisible != null) BecameVisible(this, EventArgs.Empty); }
	void OnBecameInvisible() { if (BecameInvisible != null) BecameInvisible(this, EventArgs.Empty); }
}

public class uScript_Collision : MonoBehaviour
{
	public class CollisionEventArgs : EventArgs
	{
		readonly Collision collision;

		public CollisionEventArgs(Collision collision) { this.collision = collision; }

		public Vector3 RelativeVelocity { get { return collision.relativeVelocity; } }
		public Rigidbody RigidBody { get { return collision.rigidbody; } }
		public Collider Collider { get { return collision.collider; } }
		public Transform Transform { get { return collision.transform; } }
		public ContactPoint[] Contacts { get { return collision.contacts; } }
		public GameObject GameObject { get { return collision.gameObject; } }
	}

	public delegate void uScriptEventHandler(object sender, CollisionEventArgs args);

	public event uScriptEventHandler OnEnterCollision, OnExitCollision, WhileInsideCollision;

	void OnCollisionEnter(Collision collision) { if (OnEnterCollision != null) OnEnterCollision(this, new CollisionEventArgs(collision)); }
	void OnCollisionExit(Collision collision) { if (OnExitCollision != null) OnExitCollision(this, new CollisionEventArgs(collision)); }
	void OnCollisionStay(Collision collision) { if (WhileInsideCollision != null) WhileInsideCollision(this, new CollisionEventArgs(collision)); }
}
