#:project ../src/CurvySplineMeshMaker.csproj
// Plays the engine's part: adds a mesh maker, calls Reset, Start and Update, then sets a mesh.
using UnityEngine;

CurvySplineMeshMaker maker = new GameObject ().AddComponent<CurvySplineMeshMaker> ();
maker.Reset ();
maker.Start ();
maker.Update ();
maker.SetMesh (new Mesh ());
Console.WriteLine ("refresh: " + maker.refresh);
Console.WriteLine ("collider has filter's mesh: " + (maker.gameObject.GetComponent<MeshCollider> ().sharedMesh == maker.targetMeshFilter.sharedMesh));
