// Stand-in for the Unity engine, not the engine itself: Time, Random, Input, Application, Screen,
// Debug, Gizmos, GUI, coroutine yields, enums and attributes. What the host sets (input, reachability)
// is read from Host.
using System;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	public static class Random
	{
		/// <summary>
		/// The generator starts from a fixed seed of 0, so every run gives the same sequence until
		/// InitState is called, whereas Unity seeds its generator randomly at startup.
		/// </summary>
		static System.Random rng = new System.Random(0);

		public static void InitState(int seed) { rng = new System.Random(seed); }

		/// <summary>Both ends included.</summary>
		public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }

		/// <summary>The maximum is excluded; an empty range gives min.</summary>
		public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
	}

	public enum KeyCode
	{
		Mouse0 = 323, Mouse2 = 325
	}

	public static class Input
	{
		public static Vector3 mousePosition { get { return Host.MousePosition; } }

		public static Gyroscope gyro { get { return Host.gyro; } }

		public static bool GetKey(KeyCode key) { return Host.held.Contains(key); }

		public static bool GetKeyDown(KeyCode key) { return Host.held.Contains(key) && !Host.wasHeld.Contains(key); }

		public static bool GetKeyUp(KeyCode key) { return !Host.held.Contains(key) && Host.wasHeld.Contains(key); }
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static NetworkReachability internetReachability { get { return Host.Reachability; } }

		public static int loadedLevel { get; internal set; }

		public static bool isLoadingLevel { get { return Host.pendingLevel >= 0; } }

		/// <summary>Loads at the end of the frame: every object but the DontDestroyOnLoad roots goes.</summary>
		public static void LoadLevel(int index) { Host.pendingLevel = index; }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1024;
		public static int height { get; private set; } = 768;

		/// <summary>
		/// The new size applies at once and the fullscreen flag is ignored; in Unity the switch
		/// takes effect when the current frame ends.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Write("", message); }
		public static void LogWarning(object message) { Host.Write("Warning: ", message); }
		public static void LogError(object message) { Host.Write("Error: ", message); }
		/// <summary>There is no editor to pause: the break is only logged.</summary>
		public static void Break() { Host.Write("", "Debug.Break (the editor would pause here)"); }
	}

	/// <summary>Nothing is drawn: each call is recorded in Host.Drawn.</summary>
	public static class Gizmos
	{
		public static void DrawLine(Vector3 from, Vector3 to) { Host.Drawn.Add(("Line", from, to)); }
		public static void DrawRay(Vector3 from, Vector3 direction) { Host.Drawn.Add(("Ray", from, direction)); }
		public static void DrawCube(Vector3 center, Vector3 size) { Host.Drawn.Add(("Cube", center, size)); }
		public static void DrawWireCube(Vector3 center, Vector3 size) { Host.Drawn.Add(("WireCube", center, size)); }
		public static void DrawIcon(Vector3 center, string name, bool allowScaling) { Host.Drawn.Add(("Icon " + name, center, Vector3.zero)); }
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { func(id); return clientRect; }

		/// <summary>
		/// Draws nothing in this stub, unlike Unity, which shows the text.
		/// </summary>
		public static void Label(Rect position, string text) { }
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public enum Space { World, Self }

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
