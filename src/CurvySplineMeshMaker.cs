/*
 * Drives mesh rebuilds for the spline on this object: Update calls UpdateMesh while autoRefresh or
 * the one-shot refresh flag is set, and SetMesh assigns a mesh to the filter and, with
 * meshColliderFlag on, to a MeshCollider it adds if missing.
 */
using UnityEngine;


[RequireComponent(typeof(CurvySpline))]
[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
public class CurvySplineMeshMaker : MonoBehaviour
{
    public MeshFilter targetMeshFilter;
    public CurvySpline targetCurvySpline;

    public bool autoRefresh;
    public NormalDirection normalDirection = NormalDirection.Front;
    public Vector2 textureUnitSize = Vector2.one;

    /// <summary>
    /// Starts true, so the first Update runs UpdateMesh once even with autoRefresh off.
    /// </summary>
    public bool refresh = true;

    public bool meshColliderFlag = true;

    public virtual void Reset ()
    {
        targetMeshFilter = gameObject.GetComponent<MeshFilter> ();
        targetCurvySpline = gameObject.GetComponent<CurvySpline> ();
    }

    public virtual void Start ()
    {
      
    }

    public virtual void Update ()
    {
        if(autoRefresh || refresh) {
            UpdateMesh ();
        }
    }

    public virtual void SetMesh (Mesh targetMesh)
    {
        //メッシュを反映
        targetMeshFilter.mesh = targetMesh;

        //コライダーフラグON時
        if (meshColliderFlag) {
            //コライダーがついているか確認
            MeshCollider meshCollider = gameObject.GetComponent<MeshCollider> ();
            //コライダーがついていなかったら追加
            if (meshCollider == null) {
                meshCollider = gameObject.AddComponent<MeshCollider> ();
            }
            //MeshFilterにアタッチされたメッシュを渡す
            meshCollider.sharedMesh = targetMeshFilter.sharedMesh;
        }
    }


    public virtual void UpdateMesh ()
    {
        // Clearing here makes refresh one-shot; an override that skips this base call keeps
        // rebuilding every frame.
        refresh = false;
    }

}
