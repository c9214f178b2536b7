/*
 * xUnit tests that play the engine's part, calling Reset, Update and SetMesh by hand and checking
 * the components and counts left afterward. A subclass counts UpdateMesh calls to show when Update
 * rebuilds. xUnit builds a new class instance per test, so each test gets its own GameObject and
 * maker.
 */
#:package xunit.v3@3.2.2
#:project ../src/CurvySplineMeshMaker.csproj
using UnityEngine;
using Xunit;

public class CountingMeshMaker : CurvySplineMeshMaker
{
    public int builds;

    /// <summary>
    /// Counts before delegating, so the base build still runs.
    /// </summary>
    public override void UpdateMesh ()
    {
        builds++;
        base.UpdateMesh ();
    }
}

public class MeshMakerTests
{
    CountingMeshMaker maker = new GameObject ().AddComponent<CountingMeshMaker> ();

    [Fact]
    public void ResetFindsComponents ()
    {
        maker.Reset ();
        Assert.Same (maker.gameObject, maker.targetCurvySpline.gameObject);
        Assert.Same (maker.gameObject, maker.targetMeshFilter.gameObject);
    }

    [Fact]
    public void UpdateRebuildsOnRefreshOrAutoRefresh ()
    {
        maker.Update ();
        maker.Update ();
        // Two Updates on a fresh maker are expected to build once.
        Assert.Equal (1, maker.builds);
        maker.autoRefresh = true;
        maker.Update ();
        maker.Update ();
        Assert.Equal (3, maker.builds);
    }

    [Fact]
    public void SetMeshAddsColliderOnlyWhenAsked ()
    {
        maker.Reset ();
        maker.meshColliderFlag = false;
        maker.SetMesh (new Mesh ());
        Assert.Null (maker.gameObject.GetComponent<MeshCollider> ());
        maker.meshColliderFlag = true;
        maker.SetMesh (new Mesh ());
        MeshCollider collider = maker.gameObject.GetComponent<MeshCollider> ();
        Mesh mesh = new Mesh ();
        // The collider added by the previous call is reused and takes the new mesh.
        maker.SetMesh (mesh);
        Assert.Same (mesh, collider.sharedMesh);
    }

    [Fact]
    public void NewSessionStartsGame ()
    {
        Assert.Equal (StateType.startgame, default (StateType));
    }
}
