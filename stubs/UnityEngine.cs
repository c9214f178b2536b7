// Stand-in for the Unity engine: only the members the scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine;

/// <summary>
/// Takes a single type, while Unity's attribute also has constructors for two or three.
/// </summary>
[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
public class RequireComponent (Type type) : Attribute
{
    public Type type = type;
}

/// <summary>
/// Unlike Unity, where every new GameObject comes with a Transform, this stub starts with no
/// components.
/// </summary>
public class GameObject
{
    List<Component> components = new List<Component> ();

    public T GetComponent<T> () where T : Component
    {
        return (T) components.Find (component => component is T);
    }

    /// <summary>
    /// Runs no Awake or OnEnable, which Unity calls on an added MonoBehaviour; required components
    /// are added first, as in Unity.
    /// </summary>
    public T AddComponent<T> () where T : Component, new ()
    {
        foreach (RequireComponent require in typeof (T).GetCustomAttributes (typeof (RequireComponent), true)) {
            if (!components.Exists (require.type.IsInstanceOfType)) {
                components.Add ((Component) Activator.CreateInstance (require.type));
            }
        }
        T component = new T ();
        components.Add (component);
        components.ForEach (added => added.gameObject = this);
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
}

public class MonoBehaviour : Component
{
}

public class Mesh
{
}

public class MeshFilter : Component
{
    public Mesh sharedMesh;

    public Mesh mesh { set { sharedMesh = value; } }
}

public class MeshRenderer : Component
{
}

public class MeshCollider : Component
{
    public Mesh sharedMesh;
}

public struct Vector2
{
    public float x, y;

    /// <summary>
    /// A writable static field here, whereas Unity exposes one as a read-only property.
    /// </summary>
    public static Vector2 one = new Vector2 { x = 1, y = 1 };
}
