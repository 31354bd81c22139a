// Stand-in for the Unity engine, not the engine itself: the host's part, which Unity does on its own.
// It keeps the scene, runs frames (Start, FixedUpdate, Update, coroutines, LateUpdate, OnGUI, then
// pending destroys and level loads), delivers messages by name, clones objects as Unity's
// serialization does, and holds what a run sets from outside (input, reachability, scene builders)
// and what it reads back (the log and the gizmos drawn). None of this is Unity's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), wasHeld = new HashSet<KeyCode>();
		internal static Gyroscope gyro = new Gyroscope();
		internal static int pendingLevel = -1;
		static double now;

		/// <summary>Every Debug line of the run, as printed.</summary>
		public static readonly List<string> Log = new List<string>();

		/// <summary>Every Gizmos call: its kind ("Line", "Ray", "Cube", "WireCube", "Icon name") and two vectors.</summary>
		public static readonly List<(string Kind, Vector3 A, Vector3 B)> Drawn = new List<(string Kind, Vector3 A, Vector3 B)>();

		public static Vector3 MousePosition;

		public static NetworkReachability Reachability = NetworkReachability.NotReachable;

		/// <summary>Empties the scene and every setting, and seeds Random, so a run starts afresh.</summary>
		public static void Reset(int seed = 0)
		{
			foreach (GameObject g in objects) { g.destroyed = true; foreach (Component c in g.components) c.destroyed = true; }
			objects.Clear(); doomed.Clear(); routines.Clear(); scenes.Clear(); held.Clear(); wasHeld.Clear(); Log.Clear(); Drawn.Clear();
			now = 0; Time.time = 0f; Time.deltaTime = 0f; Time.frameCount = 0; pendingLevel = -1; Application.loadedLevel = 0;
			MousePosition = Vector3.zero; Reachability = NetworkReachability.NotReachable; gyro = new Gyroscope();
			Screen.SetResolution(1024, 768, true);
			Random.InitState(seed);
		}

		/// <summary>Runs one frame of deltaTime seconds.</summary>
		public static void Frame(float deltaTime = 0.02f)
		{
			Time.deltaTime = deltaTime;
			now += deltaTime;
			Time.time = (float)now;
			Time.frameCount++;
			foreach (Behaviour b in Live()) if (!b.started && b.isActiveAndEnabled) { b.started = true; Call(b, "Start"); }
			// FixedUpdate runs exactly once per frame here, with the frame's own deltaTime. Unity
			// instead runs it on its separate fixed timestep, zero or several times in a frame,
			// with fixedDeltaTime as Time.deltaTime.
			Each("FixedUpdate");
			Each("Update");
			RunRoutines();
			Each("LateUpdate");
			Each("OnGUI");
			List<KeyValuePair<Object, double>> due = doomed.FindAll(d => d.Value <= now + 1E-06);
			doomed.RemoveAll(d => d.Value <= now + 1E-06);
			foreach (KeyValuePair<Object, double> d in due) DestroyNow(d.Key);
			if (pendingLevel >= 0) LoadLevel();
			wasHeld.Clear();
			wasHeld.UnionWith(held);
		}

		/// <summary>Runs frames of deltaTime seconds for the given time.</summary>
		public static void Run(float seconds, float deltaTime = 0.02f)
		{
			for (int i = (int)Math.Round(seconds / deltaTime); i > 0; i--) Frame(deltaTime);
		}

		/// <summary>Holds a key or mouse button down from the next frame on, or lets it go.</summary>
		public static void SetKey(KeyCode key, bool down)
		{
			if (down) held.Add(key); else held.Remove(key);
		}

		public static void SetGyro(Vector3 rotationRate, Vector3 rotationRateUnbiased, Vector3 gravity, Vector3 userAcceleration, Quaternion attitude)
		{
			gyro.rotationRate = rotationRate; gyro.rotationRateUnbiased = rotationRateUnbiased;
			gyro.gravity = gravity; gyro.userAcceleration = userAcceleration; gyro.attitude = attitude;
		}

		/// <summary>A GameObject kept out of the scene, to instantiate from: it gets no messages and Find does not see it.</summary>
		public static GameObject Prefab(string name)
		{
			GameObject go = new GameObject(name);
			objects.Remove(go);
			go.isPrefab = true;
			return go;
		}

		/// <summary>Registers what Application.LoadLevel(index) builds.</summary>
		public static void Scene(int index, Action build) { scenes[index] = build; }

		/// <summary>Sends OnCollisionEnter to target, as the physics engine would when other hits it.</summary>
		public static void Collide(GameObject target, GameObject other)
		{
			// The contact and the relative velocity are fixed values here: one contact at other's
			// position and zero velocity. Unity's physics measures them instead. Here other gets
			// no OnCollisionEnter in return, whereas Unity sends the message to both bodies.
			Collision c = new Collision { gameObject = other, relativeVelocity = Vector3.zero, contacts = new[] { new ContactPoint { point = other.transform.position } } };
			target.SendMessage("OnCollisionEnter", c, SendMessageOptions.DontRequireReceiver);
		}

		internal static void Write(string prefix, object message)
		{
			string line = prefix + message;
			Log.Add(line);
			Console.WriteLine(line);
		}

		internal static T[] FindAll<T>() where T : Object
		{
			List<T> found = new List<T>();
			foreach (GameObject g in objects.ToArray())
			{
				if (!g.activeInHierarchy) continue;
				if (g is T) found.Add(g as T);
				foreach (Component c in g.components) if (c is T && !c.destroyed) found.Add(c as T);
			}
			return found.ToArray();
		}

		static List<Behaviour> Live()
		{
			List<Behaviour> live = new List<Behaviour>();
			foreach (GameObject g in objects.ToArray())
				if (g.activeInHierarchy)
					foreach (Component c in g.components.ToArray()) if (c is Behaviour && ((Behaviour)c).enabled) live.Add((Behaviour)c);
			return live;
		}

		static void Each(string message)
		{
			foreach (Behaviour b in Live()) if (b.started && b.isActiveAndEnabled) Call(b, message);
		}

		static MethodInfo Find(Type type, string name, bool withArgument)
		{
			string key = type.FullName + ":" + name + ":" + withArgument;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				for (Type t = type; m == null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == (withArgument ? 1 : 0));
				methods[key] = m;
			}
			return m;
		}

		/// <summary>Calls a message method by name; an exception is logged and the frame goes on, as in Unity.</summary>
		internal static bool Call(Component c, string name, object argument = null, bool withArgument = false)
		{
			MethodInfo m = Find(c.GetType(), name, withArgument);
			if (m == null && withArgument) m = Find(c.GetType(), name, false);
			if (m == null) return false;
			try
			{
				object result = m.Invoke(c, m.GetParameters().Length == 1 ? new[] { argument } : null);
				if (result is IEnumerator && c is MonoBehaviour) StartCoroutine((MonoBehaviour)c, (IEnumerator)result);
			}
			catch (TargetInvocationException e)
			{
				Write("Error: ", e.InnerException);
			}
			return true;
		}

		internal static void Send(GameObject go, string name, object value, SendMessageOptions options)
		{
			bool received = false;
			if (go.activeInHierarchy)
				foreach (Component c in go.components.ToArray()) if (c is MonoBehaviour && !c.destroyed) received |= Call(c, name, value, true);
			if (!received && options == SendMessageOptions.RequireReceiver) Write("Error: ", "SendMessage " + name + " has no receiver!");
		}

		internal static void Activate(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b == null) return;
			if (!b.awoken) { b.awoken = true; Call(b, "Awake"); }
			if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Call(b, "OnEnable");
		}

		static void Deactivate(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b != null && b.awoken && b.enabled) Call(b, "OnDisable");
		}

		/// <summary>Applies a change of active flags under root, then sends Awake/OnEnable or OnDisable where it changed.</summary>
		internal static void ChangeActive(GameObject root, Action change)
		{
			List<GameObject> tree = root.transform.SelfAndDescendants().Select(t => t.gameObject).ToList();
			List<bool> before = tree.Select(g => g.activeInHierarchy).ToList();
			change();
			for (int i = 0; i < tree.Count; i++)
			{
				bool after = tree[i].activeInHierarchy;
				if (after != before[i])
					foreach (Component c in tree[i].components.ToArray()) { if (after) Activate(c); else Deactivate(c); }
			}
		}

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double wakeAt;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			// An inactive owner gets null here and nothing is logged, unlike Unity, which also
			// logs an error that the coroutine couldn't be started.
			if (!owner.gameObject.activeInHierarchy) return null;
			Routine r = new Routine { owner = owner, body = routine };
			if (Advance(r)) routines.Add(r);
			return new Coroutine();
		}

		/// <summary>Runs the coroutine to its next yield; one that throws is logged and ends, as in Unity.</summary>
		static bool Advance(Routine r)
		{
			try
			{
				if (!r.body.MoveNext()) return false;
			}
			catch (Exception e)
			{
				Write("Error: ", e);
				return false;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			// Every yield other than WaitForSeconds resumes in the next frame here, including
			// WaitForEndOfFrame, WaitForFixedUpdate and a yielded Coroutine. Unity waits for the
			// end of the frame, the next fixed step or the inner coroutine to finish.
			r.frame = Time.frameCount + 1;
			r.wakeAt = now + (wait == null ? 0f : wait.seconds);
			return true;
		}

		static void RunRoutines()
		{
			foreach (Routine r in routines.ToArray())
			{
				if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy) routines.Remove(r);
				else if (Time.frameCount >= r.frame && now + 1E-04 >= r.wakeAt && !Advance(r)) routines.Remove(r);
			}
		}

		internal static void Destroy(Object obj, float t)
		{
			if (!ReferenceEquals(obj, null)) doomed.Add(new KeyValuePair<Object, double>(obj, now + t));
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			GameObject go = obj as GameObject;
			Component single = obj as Component;
			if (single != null)
			{
				// Destroying a Transform is ignored here without a word, unlike Unity, which logs
				// an error and leaves the component in place.
				if (single is Transform) return;
				Deactivate(single);
				if (single is Behaviour && ((Behaviour)single).awoken) Call(single, "OnDestroy");
				single.destroyed = true;
				single.gameObject.components.RemoveAll(c => ReferenceEquals(c, single));
				return;
			}
			if (go == null) { obj.destroyed = true; return; }
			List<GameObject> tree = go.transform.SelfAndDescendants().Select(t => t.gameObject).ToList();
			foreach (GameObject g in tree) if (g.activeInHierarchy) foreach (Component c in g.components.ToArray()) Deactivate(c);
			foreach (GameObject g in tree)
				foreach (Component c in g.components.ToArray()) if (c is Behaviour && ((Behaviour)c).awoken) Call(c, "OnDestroy");
			Transform parent = go.transform.m_Parent;
			if (!ReferenceEquals(parent, null)) parent.children.RemoveAll(t => ReferenceEquals(t, go.transform));
			foreach (GameObject g in tree)
			{
				g.destroyed = true;
				foreach (Component c in g.components) c.destroyed = true;
				objects.RemoveAll(o => ReferenceEquals(o, g));
			}
		}

		internal static void KeepOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.root.gameObject.keepOnLoad = true;
		}

		static void LoadLevel()
		{
			int index = pendingLevel;
			pendingLevel = -1;
			Action build;
			if (!scenes.TryGetValue(index, out build))
			{
				Write("Error: ", "Level '" + index + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			foreach (GameObject g in objects.ToArray())
				if (ReferenceEquals(g.transform.m_Parent, null) && !g.keepOnLoad) DestroyNow(g);
			Application.loadedLevel = index;
			build();
		}

		/// <summary>Instantiate: clones the hierarchy, copies serialized fields, then wakes the clone.</summary>
		internal static Object Clone(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = CopyTree(source.transform, null, map).gameObject;
			copy.name = source.name + "(Clone)";
			copy.transform.localPosition = source.transform.position;
			copy.transform.localRotation = source.transform.rotation;
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, pair.Key.GetType(), map);
			foreach (Transform t in copy.transform.SelfAndDescendants())
				if (t.gameObject.activeInHierarchy) foreach (Component c in t.gameObject.components.ToArray()) Activate(c);
			return map[original];
		}

		static Transform CopyTree(Transform source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject go = new GameObject(source.gameObject.name);
			go.layer = source.gameObject.layer;
			go.SetActive(source.gameObject.activeSelf);
			Transform t = go.transform;
			t.localPosition = source.localPosition;
			t.localRotation = source.localRotation;
			t.m_Parent = parent;
			if (parent != null) parent.children.Add(t);
			map[source.gameObject] = go;
			foreach (Component c in source.gameObject.components)
			{
				if (c.destroyed) continue;
				Component clone = c is Transform ? t : (Component)Activator.CreateInstance(c.GetType(), true);
				if (clone != t) { clone.gameObject = go; go.components.Add(clone); }
				map[c] = clone;
			}
			foreach (Transform child in source.children) CopyTree(child, t, map);
			return t;
		}

		/// <summary>Unity serializes public and [SerializeField] fields of the types it knows.</summary>
		static void CopyFields(object from, object to, Type type, Dictionary<Object, Object> map)
		{
			for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsDefined(typeof(NonSerializedAttribute), false) && !f.IsInitOnly && Serialized(f.FieldType))
						f.SetValue(to, CopyValue(f.GetValue(from), map));
		}

		static bool Serialized(Type t)
		{
			// Element types are checked recursively, so jagged arrays and lists of lists count as
			// serialized and are copied here, unlike Unity, whose serializer skips nested
			// collections.
			if (t.IsArray) return Serialized(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serialized(t.GetGenericArguments()[0]);
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
			if (t.IsValueType) return t.Namespace == "UnityEngine";
			return t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly != typeof(object).Assembly && !typeof(Delegate).IsAssignableFrom(t);
		}

		static object CopyValue(object value, Dictionary<Object, Object> map)
		{
			if (value == null || value is string || value.GetType().IsValueType) return value;
			Object o = value as Object;
			if (!ReferenceEquals(o, null)) { Object mapped; return map.TryGetValue(o, out mapped) ? mapped : o; }
			Array array = value as Array;
			if (array != null)
			{
				Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++) copy.SetValue(CopyValue(array.GetValue(i), map), i);
				return copy;
			}
			IList list = value as IList;
			if (list != null)
			{
				IList copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list) copy.Add(CopyValue(item, map));
				return copy;
			}
			object instance = Activator.CreateInstance(value.GetType(), true);
			CopyFields(value, instance, value.GetType(), map);
			return instance;
		}
	}
}
