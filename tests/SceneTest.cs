using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene in static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene holding the "_uScript" master, as every level does.</summary>
public abstract class SceneTest
{
	protected uScript_MasterComponent master;

	protected SceneTest()
	{
		NewScene();
	}

	protected void NewScene()
	{
		Host.Reset();
		master = new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
	}

	protected static void Near(float expected, float actual, float tolerance = 0.01f)
	{
		Assert.InRange(actual, expected - tolerance, expected + tolerance);
	}

	protected static void Near(Vector3 expected, Vector3 actual, float tolerance = 0.01f)
	{
		Assert.True(Vector3.Distance(expected, actual) <= tolerance, "expected " + expected + " but was " + actual);
	}
}
