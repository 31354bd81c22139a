// Replacement of the uScript runtime, written from the graphs' calls and comments: the action and
// condition nodes the graphs use, each doing what its name says through the engine stand-in.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>In starts a countdown that DrivenDelay advances; AfterDelay is true from its end on.</summary>
public class uScriptAct_Delay : uScriptLogic
{
	float remaining;
	bool running, singleFrame;

	public bool AfterDelay { get; private set; }

	/// <summary>A Duration of 0 or less ends the delay here, with nothing left to drive.</summary>
	public void In(float Duration, bool SingleFrame)
	{
		remaining = Duration; singleFrame = SingleFrame; AfterDelay = Duration <= 0f; running = !AfterDelay;
	}

	public void Stop(float Duration, bool SingleFrame) { running = false; }

	/// <summary>True while the delay runs and on the frame it ends.</summary>
	public bool DrivenDelay()
	{
		if (!running) return false;
		remaining = singleFrame ? 0f : remaining - Time.deltaTime;
		if (remaining <= 1E-05f) { running = false; AfterDelay = true; }
		return true;
	}
}

/// <summary>
/// Passes In to Out while open. The first call of any input takes StartOpen; an AutoCloseCount n
/// above 0 closes the gate after n passes since it was opened, 0 or less never closes it.
/// </summary>
public class uScriptCon_Gate : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	public event uScriptEventHandler Out;

	bool initialized, open;
	int passes;

	void Init(bool startOpen)
	{
		if (!initialized) { initialized = true; open = startOpen; }
	}

	public void In(bool StartOpen, int AutoCloseCount, out bool IsOpen)
	{
		Init(StartOpen);
		bool pass = open;
		if (pass && AutoCloseCount > 0 && ++passes >= AutoCloseCount) open = false;
		IsOpen = open;
		if (pass && Out != null) Out(this, EventArgs.Empty);
	}

	public void Open(bool StartOpen, int AutoCloseCount, out bool IsOpen) { Init(StartOpen); open = true; passes = 0; IsOpen = open; }

	public void Close(bool StartOpen, int AutoCloseCount, out bool IsOpen) { Init(StartOpen); open = false; IsOpen = open; }

	public void Toggle(bool StartOpen, int AutoCloseCount, out bool IsOpen) { Init(StartOpen); open = !open; passes = 0; IsOpen = open; }
}

/// <summary>Switches GameObjects on or off, with their children unless IgnoreChildren.</summary>
public class uScriptAct_Toggle : uScriptLogic
{
	public event EventHandler OnOut, OffOut, ToggleOut;

	public bool Out { get { return true; } }

	static void Set(GameObject[] targets, bool on, bool ignoreChildren)
	{
		foreach (GameObject t in targets)
		{
			if (t == null) continue;
			if (ignoreChildren) t.SetActive(on); else t.SetActiveRecursively(on);
		}
	}

	public void TurnOn(GameObject[] Target, bool IgnoreChildren) { Set(Target, true, IgnoreChildren); if (OnOut != null) OnOut(this, EventArgs.Empty); }

	public void TurnOff(GameObject[] Target, bool IgnoreChildren) { Set(Target, false, IgnoreChildren); if (OffOut != null) OffOut(this, EventArgs.Empty); }

	/// <summary>If any target is on, all are turned off; otherwise all are turned on.</summary>
	public void Toggle(GameObject[] Target, bool IgnoreChildren)
	{
		bool anyOn = Array.Exists(Target, t => t != null && t.activeSelf);
		Set(Target, !anyOn, IgnoreChildren);
		if (ToggleOut != null) ToggleOut(this, EventArgs.Empty);
	}
}

/// <summary>Switches the components of the named types on the targets on or off.</summary>
public class uScriptAct_ToggleComponent : uScriptLogic
{
	public event EventHandler OnOut, OffOut, ToggleOut;

	static void Set(GameObject[] targets, string[] names, Func<bool, bool> state)
	{
		foreach (GameObject t in targets)
		{
			if (t == null) continue;
			foreach (Behaviour b in t.GetComponents<Behaviour>())
				if (Array.IndexOf(names, b.GetType().Name) >= 0) b.enabled = state(b.enabled);
		}
	}

	public void TurnOn(GameObject[] Target, string[] ComponentName) { Set(Target, ComponentName, _ => true); if (OnOut != null) OnOut(this, EventArgs.Empty); }

	public void TurnOff(GameObject[] Target, string[] ComponentName) { Set(Target, ComponentName, _ => false); if (OffOut != null) OffOut(this, EventArgs.Empty); }

	public void Toggle(GameObject[] Target, string[] ComponentName) { Set(Target, ComponentName, on => !on); if (ToggleOut != null) ToggleOut(this, EventArgs.Empty); }
}

/// <summary>
/// Each Move/Strafe/Rotate call records this frame's move (translation units and rotation degrees
/// per second, in the target's own space); Update applies it times Time.deltaTime.
/// </summary>
public class uScriptAct_IsometricCharacterController : uScriptLogic
{
	GameObject target;
	Vector3 move, smoothMove;
	float turn, smoothTurn, moveFilter, turnFilter;
	bool filterMove, filterTurn;

	public bool Out { get { return true; } }

	void Record(GameObject target, Vector3 move, float turn, bool filterTranslation, float translationFilterConstant, bool filterRotation, float rotationFilterConstant)
	{
		this.target = target; this.move = move; this.turn = turn;
		filterMove = filterTranslation; moveFilter = translationFilterConstant;
		filterTurn = filterRotation; turnFilter = rotationFilterConstant;
	}

	public void MoveForward(GameObject target, float translation, float rotation, bool filterTranslation, float translationFilterConstant, bool filterRotation, float rotationFilterConstant)
	{ Record(target, Vector3.forward * translation, 0f, filterTranslation, translationFilterConstant, filterRotation, rotationFilterConstant); }

	public void MoveBackward(GameObject target, float translation, float rotation, bool filterTranslation, float translationFilterConstant, bool filterRotation, float rotationFilterConstant)
	{ Record(target, Vector3.forward * -translation, 0f, filterTranslation, translationFilterConstant, filterRotation, rotationFilterConstant); }

	public void StrafeRight(GameObject target, float translation, float rotation, bool filterTranslation, float translationFilterConstant, bool filterRotation, float rotationFilterConstant)
	{ Record(target, Vector3.right * translation, 0f, filterTranslation, translationFilterConstant, filterRotation, rotationFilterConstant); }

	public void StrafeLeft(GameObject target, float translation, float rotation, bool filterTranslation, float translationFilterConstant, bool filterRotation, float rotationFilterConstant)
	{ Record(target, Vector3.right * -translation, 0f, filterTranslation, translationFilterConstant, filterRotation, rotationFilterConstant); }

	public void RotateRight(GameObject target, float translation, float rotation, bool filterTranslation, float translationFilterConstant, bool filterRotation, float rotationFilterConstant)
	{ Record(target, Vector3.zero, rotation, filterTranslation, translationFilterConstant, filterRotation, rotationFilterConstant); }

	public void RotateLeft(GameObject target, float translation, float rotation, bool filterTranslation, float translationFilterConstant, bool filterRotation, float rotationFilterConstant)
	{ Record(target, Vector3.zero, -rotation, filterTranslation, translationFilterConstant, filterRotation, rotationFilterConstant); }

	public void Update()
	{
		if (target == null) return;
		smoothMove = filterMove ? Vector3.Lerp(smoothMove, move, moveFilter) : move;
		smoothTurn = filterTurn ? Mathf.Lerp(smoothTurn, turn, turnFilter) : turn;
		target.transform.Translate(smoothMove * Time.deltaTime);
		target.transform.Rotate(new Vector3(0f, smoothTurn * Time.deltaTime, 0f));
		move = Vector3.zero;
		turn = 0f;
	}
}

/// <summary>Out only when a value was picked; otherwise Value stays as it was.</summary>
public class uScriptAct_AccessListColor : uScriptLogic
{
	Color value;

	public bool Out { get; private set; }

	void Pick(Color[] List, int index, out Color Value)
	{
		Out = index >= 0 && index < List.Length;
		if (Out) value = List[index];
		Value = value;
	}

	public void First(Color[] List, int Index, out Color Value) { Pick(List, 0, out Value); }
	public void Last(Color[] List, int Index, out Color Value) { Pick(List, List.Length - 1, out Value); }
	public void Random(Color[] List, int Index, out Color Value) { Pick(List, UnityEngine.Random.Range(0, List.Length), out Value); }
	public void AtIndex(Color[] List, int Index, out Color Value) { Pick(List, Index, out Value); }
}

/// <summary>The arithmetic nodes work over all items of A, then all items of B.</summary>
public class uScriptAct_AddFloat : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(float[] A, float[] B, out float FloatResult, out int IntResult)
	{
		FloatResult = 0f;
		foreach (float f in A) FloatResult += f;
		foreach (float f in B) FloatResult += f;
		IntResult = (int)FloatResult;
	}
}

public class uScriptAct_MultiplyFloat : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(float[] A, float[] B, out float FloatResult, out int IntResult)
	{
		FloatResult = A.Length + B.Length > 0 ? 1f : 0f;
		foreach (float f in A) FloatResult *= f;
		foreach (float f in B) FloatResult *= f;
		IntResult = (int)FloatResult;
	}
}

public class uScriptAct_AddVector3 : uScriptLogic
{
	public void In(Vector3[] A, Vector3[] B, out Vector3 Result)
	{
		Result = Vector3.zero;
		foreach (Vector3 v in A) Result += v;
		foreach (Vector3 v in B) Result += v;
	}
}

public class uScriptAct_MultiplyVector3 : uScriptLogic
{
	public bool Out { get { return true; } }

	/// <summary>Per component.</summary>
	public void In(Vector3[] A, Vector3[] B, out Vector3 Result)
	{
		Result = A.Length + B.Length > 0 ? Vector3.one : Vector3.zero;
		foreach (Vector3 v in A) Result = Vector3.Scale(Result, v);
		foreach (Vector3 v in B) Result = Vector3.Scale(Result, v);
	}
}

public class uScriptAct_MultiplyVector3WithFloat : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(Vector3 targetVector3, float targetFloat, out Vector3 Result) { Result = targetVector3 * targetFloat; }
}

public class uScriptAct_SubtractFloat : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(float A, float B, out float FloatResult, out int IntResult) { FloatResult = A - B; IntResult = (int)FloatResult; }
}

public class uScriptAct_ClampFloat : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(float Target, float Min, float Max, out float FloatResult, out int IntResult)
	{
		FloatResult = Mathf.Clamp(Target, Min, Max);
		IntResult = (int)FloatResult;
	}
}

public class uScriptAct_SetRandomFloat : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(float Min, float Max, out float TargetFloat) { TargetFloat = UnityEngine.Random.Range(Min, Max); }
}

public class uScriptAct_SetRandomVector3 : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(float MinX, float MaxX, float MinY, float MaxY, float MinZ, float MaxZ, out Vector3 TargetVector3)
	{
		TargetVector3 = new Vector3(UnityEngine.Random.Range(MinX, MaxX), UnityEngine.Random.Range(MinY, MaxY), UnityEngine.Random.Range(MinZ, MaxZ));
	}
}

public class uScriptAct_GetComponentsVector3 : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(Vector3 InputVector3, out float X, out float Y, out float Z) { X = InputVector3.x; Y = InputVector3.y; Z = InputVector3.z; }
}

public class uScriptAct_SetComponentsVector3 : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(float X, float Y, float Z, out Vector3 OutputVector3) { OutputVector3 = new Vector3(X, Y, Z); }
}

public class uScriptAct_QuaternionEuler : uScriptLogic
{
	public void In(float x, float y, float z, out Quaternion result) { result = Quaternion.Euler(x, y, z); }
}

/// <summary>AsOffset turns the targets by the degrees; otherwise the degrees are set. Ignored axes keep their angle.</summary>
public class uScriptAct_SetGameObjectRotation : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(GameObject[] Target, float XDegrees, float YDegrees, float ZDegrees, bool IgnoreX, bool IgnoreY, bool IgnoreZ, Space CoordinateSystem, bool AsOffset)
	{
		foreach (GameObject go in Target)
		{
			if (go == null) continue;
			Transform t = go.transform;
			if (AsOffset)
			{
				t.Rotate(new Vector3(IgnoreX ? 0f : XDegrees, IgnoreY ? 0f : YDegrees, IgnoreZ ? 0f : ZDegrees), CoordinateSystem);
				continue;
			}
			Vector3 e = CoordinateSystem == Space.World ? t.eulerAngles : t.localEulerAngles;
			e = new Vector3(IgnoreX ? e.x : XDegrees, IgnoreY ? e.y : YDegrees, IgnoreZ ? e.z : ZDegrees);
			if (CoordinateSystem == Space.World) t.eulerAngles = e; else t.localEulerAngles = e;
		}
	}
}

public class uScriptAct_GetDistance : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(GameObject A, GameObject B, out float Distance) { Distance = Vector3.Distance(A.transform.position, B.transform.position); }
}

public class uScriptAct_GetMousePosition : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(bool InvertY, out Vector2 positionV2, out float XPosition, out float YPosition, out Vector3 position)
	{
		position = Input.mousePosition;
		if (InvertY) position.y = Screen.height - position.y;
		positionV2 = position;
		XPosition = position.x;
		YPosition = position.y;
	}
}

/// <summary>Reports how the given key stands this frame.</summary>
public class uScriptAct_OnInputEventFilter : uScriptLogic
{
	public bool KeyDown { get; private set; }
	public bool KeyHeld { get; private set; }

	public void In(KeyCode KeyCode) { KeyDown = Input.GetKeyDown(KeyCode); KeyHeld = Input.GetKey(KeyCode); }
}

public class uScriptAct_Concatenate : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(object[] A, object[] B, string Separator, out string Result)
	{
		List<object> items = new List<object>(A);
		items.AddRange(B);
		Result = string.Join(Separator, items);
	}
}

public class uScriptAct_GetGameObjectName : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(GameObject gameObject, out string name) { name = gameObject.name; }
}

public class uScriptAct_SetGameObjectName : uScriptLogic
{
	public void In(GameObject Target, string Name) { Target.name = Name; }
}

public class uScriptAct_SetBool : uScriptLogic
{
	public bool SetTrue { get; private set; }
	public bool SetFalse { get; private set; }

	public void True(out bool Target) { Target = true; SetTrue = true; SetFalse = false; }
	public void False(out bool Target) { Target = false; SetTrue = false; SetFalse = true; }
}

public class uScriptAct_SetInt : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(int Value, out int Target) { Target = Value; }
}

public class uScriptAct_Passthrough : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In() { }
}

public class uScriptCon_CompareBool : uScriptLogic
{
	public bool True { get; private set; }
	public bool False { get; private set; }

	public void In(bool Bool) { True = Bool; False = !Bool; }
}

public class uScriptCon_CompareFloat : uScriptLogic
{
	public bool GreaterThan { get; private set; }
	public bool LessThanOrEqualTo { get; private set; }

	public void In(float A, float B) { GreaterThan = A > B; LessThanOrEqualTo = A <= B; }
}

public class uScriptCon_CompareInt : uScriptLogic
{
	public bool EqualTo { get; private set; }

	public void In(int A, int B) { EqualTo = A == B; }
}

public class uScriptCon_IsNull : uScriptLogic
{
	public bool IsNull { get; private set; }
	public bool IsNotNull { get { return !IsNull; } }

	/// <summary>Null when every target is null or destroyed.</summary>
	public void In(GameObject[] Target) { IsNull = Array.TrueForAll(Target, t => t == null); }
}

/// <summary>Sends the signal name as a message to the object; it needs no receiver.</summary>
public class uScriptAct_SendSignal : uScriptLogic
{
	public bool Out { get { return true; } }

	public void SendSignal(GameObject objectToSignal, string signalName)
	{
		if (objectToSignal != null) objectToSignal.SendMessage(signalName, null, SendMessageOptions.DontRequireReceiver);
	}
}

public class uScriptAct_Destroy : uScriptLogic
{
	int frame;

	public void In(GameObject[] Target, float DelayTime)
	{
		foreach (GameObject t in Target) if (t != null) UnityEngine.Object.Destroy(t, DelayTime);
		frame = Time.frameCount;
	}

	/// <summary>True until a frame has passed since In.</summary>
	public bool WaitOneTick() { return Time.frameCount == frame; }
}

public class uScriptAct_ModifyListGameObject : uScriptLogic
{
	public bool Out { get { return true; } }

	public void AddToList(GameObject[] Target, ref GameObject[] GameObjectList, out int ListCount)
	{
		List<GameObject> list = new List<GameObject>(GameObjectList);
		list.AddRange(Target);
		GameObjectList = list.ToArray();
		ListCount = GameObjectList.Length;
	}

	public void RemoveFromList(GameObject[] Target, ref GameObject[] GameObjectList, out int ListCount)
	{
		List<GameObject> list = new List<GameObject>(GameObjectList);
		foreach (GameObject t in Target) list.Remove(t);
		GameObjectList = list.ToArray();
		ListCount = GameObjectList.Length;
	}

	public void EmptyList(GameObject[] Target, ref GameObject[] GameObjectList, out int ListCount)
	{
		GameObjectList = new GameObject[0];
		ListCount = 0;
	}
}

/// <summary>In asks the engine to load the level; Update raises Loaded once the load is done.</summary>
public class uScriptAct_LoadLevelByIndex : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	public event uScriptEventHandler Loaded;

	bool loading;

	public void In(int index, bool destroyOtherObjects, bool blockUntilLoaded)
	{
		Application.LoadLevel(index);
		loading = true;
	}

	public void Update()
	{
		if (!loading || Application.isLoadingLevel) return;
		loading = false;
		if (Loaded != null) Loaded(this, EventArgs.Empty);
	}
}
