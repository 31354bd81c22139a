// Stand-in for the Unity engine, not the engine itself: the built-in components and assets the scripts
// use (Camera, Light, Renderer, Collider, ParticleSystem, AudioSource, Material, LightmapData,
// Gyroscope, Collision, UI.Text). Nothing is rendered or simulated; each keeps the state Unity's API
// exposes, and the camera's projection and frustum are computed for real.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;

		public float aspect { get { return (float)Screen.width / Screen.height; } }

		/// <summary>The point at position.z world units in front of the camera under the screen point.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float h = position.z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad), w = h * aspect;
			Vector3 local = new Vector3((position.x / Screen.width * 2f - 1f) * w, (position.y / Screen.height * 2f - 1f) * h, position.z);
			return transform.TransformPoint(local);
		}
	}

	public static class GeometryUtility
	{
		/// <summary>Left, right, bottom, top, near and far planes, normals pointing inwards.</summary>
		public static Plane[] CalculateFrustumPlanes(Camera camera)
		{
			Transform t = camera.transform;
			Vector3 c = t.position, f = t.rotation * Vector3.forward, r = t.rotation * Vector3.right, u = t.rotation * Vector3.up;
			float tanV = Mathf.Tan(camera.fieldOfView * 0.5f * Mathf.Deg2Rad), tanH = tanV * camera.aspect;
			return new Plane[]
			{
				new Plane(r + f * tanH, c), new Plane(-r + f * tanH, c),
				new Plane(u + f * tanV, c), new Plane(-u + f * tanV, c),
				new Plane(f, c + f * camera.nearClipPlane), new Plane(-f, c + f * camera.farClipPlane)
			};
		}

		/// <summary>False when the box lies wholly behind any of the planes.</summary>
		public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
		{
			foreach (Plane p in planes)
			{
				Vector3 lo = bounds.min, hi = bounds.max;
				Vector3 far = new Vector3(p.normal.x >= 0f ? hi.x : lo.x, p.normal.y >= 0f ? hi.y : lo.y, p.normal.z >= 0f ? hi.z : lo.z);
				if (p.GetDistanceToPoint(far) < 0f) return false;
			}
			return true;
		}
	}

	public class Light : Behaviour
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		/// <summary>The mesh's bounds around the object's position; zero size unless the host sets it.</summary>
		public Bounds localBounds;
		Material m_Material;

		public Bounds bounds { get { return new Bounds(transform.position + localBounds.center, localBounds.size); } }

		public Material material { get { return m_Material ?? (m_Material = new Material()); } set { m_Material = value; } }
	}

	public class MeshFilter : Component { }

	/// <summary>Every collider of the stand-in is a box of size around center.</summary>
	public class Collider : Component
	{
		public Vector3 center;
		public Vector3 size;

		public Bounds bounds { get { return new Bounds(transform.position + center, size); } }
	}

	public class Rigidbody : Component { }

	public class Terrain : Behaviour { }

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;

		/// <summary>How many particles Emit has produced.</summary>
		public int particleCount { get; private set; }

		public void Emit(Vector3 position, Vector3 velocity, float size, float lifetime, Color32 color) { particleCount++; }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

		public Vector2 GetTextureOffset(string propertyName) { Vector2 v; return offsets.TryGetValue(propertyName, out v) ? v : Vector2.zero; }
		public Vector2 GetTextureScale(string propertyName) { Vector2 v; return scales.TryGetValue(propertyName, out v) ? v : Vector2.one; }
		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
		public void SetTextureScale(string propertyName, Vector2 scale) { scales[propertyName] = scale; }
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { }
	}

	public sealed class LightmapData
	{
		public Texture2D lightmapFar;
		public Texture2D lightmapNear;
	}

	public sealed class Gyroscope
	{
		public Vector3 rotationRate { get; internal set; }
		public Vector3 rotationRateUnbiased { get; internal set; }
		public Vector3 gravity { get; internal set; }
		public Vector3 userAcceleration { get; internal set; }
		public Quaternion attitude { get; internal set; } = Quaternion.identity;
		public bool enabled { get; set; }
		public float updateInterval { get; set; }
	}

	public struct ContactPoint
	{
		public Vector3 point;
	}

	/// <summary>What OnCollisionEnter/Exit/Stay receive; the host makes it (Host.Collide).</summary>
	public class Collision
	{
		public GameObject gameObject { get; internal set; }
		public Vector3 relativeVelocity { get; internal set; }
		public ContactPoint[] contacts { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Collider collider { get { return gameObject.GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}
}
