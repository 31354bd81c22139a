/*
 * Calls each veldaNo node directly, as generated graphs do: through In or a named input, with out
 * or ref parameters, then reading the outputs or bool exit fields. Gizmo nodes record their
 * drawing in Host.Drawn as (Kind, A, B) tuples. Errors and warnings are matched by prefix in
 * Host.Log, where each prefix carries the node's display name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The veldaNo node library, each node called as a generated graph calls it.</summary>
public class NodeTests : SceneTest
{
	[Fact]
	public void ListNodesSortReverseFindAndModify()
	{
		int[] ints;
		float[] floats;
		// The bool picks the direction: true sorts ascending and false sorts descending.
		new veldaNo_SortListInt().In(new[] { 3, -1, 2 }, true, out ints);
		Assert.Equal(new[] { -1, 2, 3 }, ints);
		new veldaNo_SortListInt().In(new[] { 3, -1, 2 }, false, out ints);
		Assert.Equal(new[] { 3, 2, -1 }, ints);
		new veldaNo_SortListFloat().In(new[] { 0.5f, -2f, 1f }, true, out floats);
		Assert.Equal(new[] { -2f, 0.5f, 1f }, floats);
		new veldaNo_SortListFloat().In(new[] { 0.5f, -2f, 1f }, false, out floats);
		Assert.Equal(new[] { 1f, 0.5f, -2f }, floats);

		string[] strings;
		new veldaNo_ReverseListInt().In(new[] { 1, 2, 3 }, out ints);
		Assert.Equal(new[] { 3, 2, 1 }, ints);
		new veldaNo_ReverseListFloat().In(new[] { 1f, 2f }, out floats);
		Assert.Equal(new[] { 2f, 1f }, floats);
		new veldaNo_ReverseListString().In(new[] { "a", "b", "c" }, out strings);
		Assert.Equal(new[] { "c", "b", "a" }, strings);

		int index;
		GameObject a = new GameObject("A"), b = new GameObject("B");
		GameObject[] objects = { a, b };
		// IndexOf takes the list by ref and gives back the position of the first match: 1 for b
		// and 0 for "x".
		new veldaNo_IndexOfListGameObject().In(b, ref objects, out index);
		Assert.Equal(1, index);
		string[] names = { "x", "y" };
		new veldaNo_IndexOfListString().In("x", ref names, out index);
		Assert.Equal(0, index);

		int count;
		LightmapData first = new LightmapData(), second = new LightmapData();
		LightmapData[] maps = { first };
		veldaNo_ModifyListLightmapData modify = new veldaNo_ModifyListLightmapData();
		// The list is replaced through ref, and count gives its new length. Add appends, Remove
		// drops the given items, and EmptyList leaves it empty with count 0.
		modify.AddToList(new[] { second }, ref maps, out count);
		Assert.Equal(new[] { first, second }, maps);
		Assert.Equal(2, count);
		modify.RemoveFromList(new[] { first }, ref maps, out count);
		Assert.Equal(new[] { second }, maps);
		new veldaNo_GetListSizeLightmapData().In(maps, out count);
		Assert.Equal(1, count);
		modify.EmptyList(new LightmapData[0], ref maps, out count);
		Assert.Empty(maps);
		Assert.Equal(0, count);
	}

	[Fact]
	public void SetNodesCopyTheirValue()
	{
		GameObject go = new GameObject("Box");
		Collider collider = go.AddComponent<Collider>();
		Material material = new Material();
		LightmapData map = new LightmapData();
		Collider outCollider;
		Gyroscope outGyro;
		LayerMask outMask;
		LightmapData outMap;
		Collider[] outColliders;
		Component[] outComponents;
		LightmapData[] outMaps;
		Material[] outMaterials;
		// Each set node hands back the same reference it was given. LayerMask is built from the
		// int 256 and converts back to it.
		new veldaNo_SetCollider().In(collider, out outCollider);
		new veldaNo_SetGyroscope().In(Input.gyro, out outGyro);
		new veldaNo_SetLayerMask().In(256, out outMask);
		new veldaNo_SetLightmapData().In(map, out outMap);
		new veldaNo_SetListCollider().In(new[] { collider }, out outColliders);
		new veldaNo_SetListComponent().In(new Component[] { collider, go.transform }, out outComponents);
		new veldaNo_SetListLightmapData().In(new[] { map }, out outMaps);
		new veldaNo_SetListMaterial().In(new[] { material }, out outMaterials);
		Assert.Same(collider, outCollider);
		Assert.Same(Input.gyro, outGyro);
		Assert.Equal(256, (int)outMask);
		Assert.Same(map, outMap);
		Assert.Equal(new[] { collider }, outColliders);
		Assert.Equal(new Component[] { collider, go.transform }, outComponents);
		Assert.Equal(new[] { map }, outMaps);
		Assert.Equal(new[] { material }, outMaterials);
	}

	/// <summary>
	/// Checks every recorded line: its start is at the centre's height, and both ends lie on the
	/// given radius.
	/// </summary>
	static void OnCircle(Vector3 center, float radius)
	{
		foreach (var line in Host.Drawn)
		{
			Near(center.y, line.A.y, 1E-04f);
			Near(radius, Vector3.Distance(center, line.A), 1E-04f);
			Near(radius, Vector3.Distance(center, line.B), 1E-04f);
		}
	}

	/// <summary>No Renderer of its own, behind the camera at the origin; one child only has a
	/// MeshFilter, the other only a Renderer, 20 ahead.</summary>
	static GameObject Group()
	{
		GameObject group = new GameObject("Group"), filtered = new GameObject("Filtered"), drawn = new GameObject("Drawn");
		group.transform.position = new Vector3(0, 0, -1);
		filtered.transform.parent = group.transform;
		filtered.AddComponent<MeshFilter>();
		drawn.transform.parent = group.transform;
		drawn.transform.position = new Vector3(2, 0, 19);
		drawn.AddComponent<Renderer>().localBounds = new Bounds(Vector3.zero, new Vector3(0, 2, 0));
		return group;
	}

	[Fact]
	public void GizmoNodesDrawWhatTheyAreGiven()
	{
		// Four segments give four lines. The first starts at (1, 2, 1), which is the centre minus
		// the radius along z.
		new veldaNo_GizmosDrawCircle().In(new Vector3(1, 2, 3), 2f, true, 4);
		Assert.Equal(4, Host.Drawn.Count(d => d.Kind == "Line"));
		OnCircle(new Vector3(1, 2, 3), 2f);
		Near(new Vector3(1, 2, 1), Host.Drawn[0].A);
		Host.Drawn.Clear();
		// Asking for one segment still gives three draws.
		new veldaNo_GizmosDrawCircle().In(new Vector3(0, 0, 0), 1f, true, 1);
		Assert.Equal(3, Host.Drawn.Count);
		Host.Drawn.Clear();
		GameObject box = new GameObject("Box");
		box.transform.position = new Vector3(5, 0, 0);
		Collider collider = box.AddComponent<Collider>();
		collider.center = new Vector3(0, 1, 0);
		collider.size = new Vector3(2, 4, 6);
		// The collider's centre (0, 1, 0) is added to the box's (5, 0, 0), and the radius is 3,
		// half of the collider's size of 6 along z.
		new veldaNo_GizmosDrawCircle().In(box, box, true, 8);
		Assert.Equal(8, Host.Drawn.Count);
		OnCircle(new Vector3(5, 1, 0), 3f);

		Host.Drawn.Clear();
		// The first bool picks WireCube over Cube. A GameObject argument takes the collider's
		// world centre and size.
		new veldaNo_GizmosDrawCube().In(new Vector3(1, 1, 1), new Vector3(2, 2, 2), true, true);
		new veldaNo_GizmosDrawCube().In(box, box, true, false);
		new veldaNo_GizmosDrawLine().In(box, new Vector3(0, 0, 1));
		new veldaNo_GizmosDrawRay().In(Vector3.zero, new Vector3(0, 1, 0));
		new veldaNo_GizmosDrawIcon().In(box, "Star.png", true);
		Assert.Equal(new[]
		{
			("WireCube", new Vector3(1, 1, 1), new Vector3(2, 2, 2)),
			("Cube", new Vector3(5, 1, 0), new Vector3(2, 4, 6)),
			("Line", new Vector3(5, 0, 0), new Vector3(0, 0, 1)),
			("Ray", Vector3.zero, new Vector3(0, 1, 0)),
			("Icon Star.png", new Vector3(5, 0, 0), Vector3.zero)
		}, Host.Drawn);

		Host.Drawn.Clear();
		GameObject group = Group();
		new veldaNo_GizmosDrawCube().In(group, group, false, true);
		// The bounds run from the group's point (0, 0, -1) to the drawn child's 2 × 2 extent at
		// (2, 0, 19). That gives centre (1, 0, 9) and size (2, 2, 20).
		Assert.Equal(("WireCube", new Vector3(1, 0, 9), new Vector3(2, 2, 20)), Host.Drawn.Single());

		Assert.DoesNotContain(Host.Log, l => l.StartsWith("Error"));
		// A string start logs the node's error and draws from Vector3.zero.
		new veldaNo_GizmosDrawLine().In("from", Vector3.one);
		Assert.Contains(Host.Log, l => l.StartsWith("Error: [Draw Line (Gizmos)]"));
		Assert.Equal(("Line", Vector3.zero, Vector3.one), Host.Drawn.Last());
	}

	[Fact]
	public void MaterialNodesSetAndGetTextureOffsetAndScale()
	{
		GameObject a = new GameObject("A"), b = new GameObject("B"), bare = new GameObject("Bare");
		a.AddComponent<Renderer>();
		b.AddComponent<Renderer>();
		Vector2 offset, scale;
		new veldaNo_MaterialSetTextureOffset().In(new[] { a, b }, "_MainTex", new Vector2(0.5f, 0.25f));
		new veldaNo_MaterialSetTextureScale().In(new[] { a, b }, "_MainTex", new Vector2(2f, 3f));
		new veldaNo_MaterialGetTextureOffset().In(b, "_MainTex", out offset);
		new veldaNo_MaterialGetTextureScale().In(b, "_MainTex", out scale);
		Assert.Equal(new Vector2(0.5f, 0.25f), offset);
		Assert.Equal(new Vector2(2f, 3f), scale);

		// The bare object has no Renderer and logs an error. A is changed and b is not, so the
		// objects after the bad entry are left untouched.
		new veldaNo_MaterialSetTextureOffset().In(new[] { a, bare, b }, "_MainTex", new Vector2(1f, 1f));
		Assert.Contains(Host.Log, l => l.StartsWith("Error: (Node = Material Set Texture Offset)"));
		new veldaNo_MaterialGetTextureOffset().In(a, "_MainTex", out offset);
		Assert.Equal(new Vector2(1f, 1f), offset);
		new veldaNo_MaterialGetTextureOffset().In(b, "_MainTex", out offset);
		Assert.Equal(new Vector2(0.5f, 0.25f), offset);
	}

	[Fact]
	public void LightmapAndGyroscopeComponentsRoundTrip()
	{
		Texture2D far = new Texture2D(4, 4), near = new Texture2D(2, 2), outFar, outNear;
		LightmapData data;
		new veldaNo_SetComponentsLightmapData().In(far, near, out data);
		new veldaNo_GetComponentsLightmapData().In(data, out outFar, out outNear);
		Assert.Same(far, outFar);
		Assert.Same(near, outNear);

		// Host.SetGyro supplies the values the get node reads. The set node's enabled flag and
		// update interval come back through the same gyro.
		Host.SetGyro(new Vector3(1, 0, 0), new Vector3(0, 1, 0), new Vector3(0, -9.8f, 0), new Vector3(0, 0, 2), Quaternion.Euler(0, 90, 0));
		new veldaNo_SetComponentsGyroscope().In(Input.gyro, true, 0.05f);
		Vector3 rate, unbiased, gravity, acceleration;
		Quaternion attitude;
		bool enabled;
		float interval;
		new veldaNo_GetComponentsGyroscope().In(Input.gyro, out rate, out unbiased, out gravity, out acceleration, out attitude, out enabled, out interval);
		Assert.Equal(new Vector3(1, 0, 0), rate);
		Assert.Equal(new Vector3(0, 1, 0), unbiased);
		Assert.Equal(new Vector3(0, -9.8f, 0), gravity);
		Assert.Equal(new Vector3(0, 0, 2), acceleration);
		Near(90f, attitude.eulerAngles.y);
		Assert.True(enabled);
		Assert.Equal(0.05f, interval);
	}

	[Fact]
	public void ObjectNodesActOnGameObjects()
	{
		GameObject parent = new GameObject("Parent"), child = new GameObject("Child");
		child.transform.parent = parent.transform;
		veldaNo_SetActive setActive = new veldaNo_SetActive();
		// The bool extends the change to the children. Inactive(…, false) switched off only the
		// parent, Inactive(…, true) also switched the child off, and Active(…, false) turned only
		// the parent back on.
		setActive.Inactive(new[] { parent }, false);
		Assert.False(parent.activeSelf);
		Assert.True(child.activeSelf);
		Assert.False(child.activeInHierarchy);
		setActive.Inactive(new[] { parent }, true);
		setActive.Active(new[] { parent }, false);
		Assert.True(parent.activeSelf);
		Assert.False(child.activeSelf);
		setActive.Active(new[] { parent }, true);
		Assert.True(child.activeInHierarchy);

		LayerMask mask;
		parent.layer = 8;
		new veldaNo_GetLayerMask().In(parent, out mask);
		// Layer 8 gives the mask 1 << 8 = 256.
		Assert.Equal(256, mask.value);

		Terrain terrain = child.AddComponent<Terrain>(), found;
		new veldaNo_GetTerrain().In(child, out found);
		Assert.Same(terrain, found);
		// A null GameObject logs a warning and gives a null terrain.
		new veldaNo_GetTerrain().In(null, out found);
		Assert.Null(found);
		Assert.Contains(Host.Log, l => l.StartsWith("Warning: (Node - Get Terrain)"));

		GameObject converted;
		new veldaNo_ConvertObjectToGameObject().In(parent, out converted);
		Assert.Same(parent, converted);
		// A component converts to its own GameObject. Any other object, such as the int 42, logs
		// an error and gives null.
		new veldaNo_ConvertObjectToGameObject().In(terrain, out converted);
		Assert.Same(child, converted);
		Assert.DoesNotContain(Host.Log, l => l.StartsWith("Error"));
		new veldaNo_ConvertObjectToGameObject().In(42, out converted);
		Assert.Contains(Host.Log, l => l.StartsWith("Error: [Convert Object To GameObject]"));
		Assert.Null(converted);

		veldaNo_IsGameObjectValid valid = new veldaNo_IsGameObjectValid();
		valid.In(child);
		Assert.True(valid.Valid);
		// Destroy takes effect after a frame, and only then does the same reference read Invalid.
		Object.Destroy(child);
		Host.Frame();
		valid.In(child);
		Assert.True(valid.Invalid);
	}

	[Fact]
	public void VisibilityNodeTellsWhetherTheCameraSeesTheTarget()
	{
		Camera cam = new GameObject("Cam").AddComponent<Camera>();
		GameObject ahead = new GameObject("Ahead"), behind = new GameObject("Behind");
		ahead.transform.position = new Vector3(1, 0, 10);
		behind.transform.position = new Vector3(0, 0, -10);
		GameObject edge = new GameObject("Edge");
		edge.transform.position = new Vector3(20, 0, 10);
		// The pivot at x = 20 is far to the side, but the bounds centred at x = 7, 2 wide on each
		// side, reach into view. So the node judges by renderer bounds.
		edge.AddComponent<Renderer>().localBounds = new Bounds(new Vector3(-13, 0, 0), new Vector3(4, 1, 1));
		veldaNo_IsVisibleFromCamera node = new veldaNo_IsVisibleFromCamera();
		node.In(ahead, cam);
		Assert.True(node.Visible);
		node.In(behind, cam);
		Assert.True(node.NotVisible);
		node.In(edge, cam);
		Assert.True(node.Visible);
		// The group's own point is behind the camera, yet a child's renderer 19 ahead makes it
		// visible.
		node.In(Group(), cam);
		Assert.True(node.Visible);
	}
}
