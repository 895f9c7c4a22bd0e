// Stand-in for the Unity engine: only what the scripts and the start call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode
{
    A,
    D,
    Escape,
}

public record struct Vector3(float x, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.z - b.z);
    public static Vector3 operator -(Vector3 a) => new(-a.x, -a.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.z * d);

    public override string ToString() => $"({x:0.##}, {z:0.##})";
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    /// <summary>
    /// A new GameObject starts inactive here, unlike Unity, where it starts active.
    /// </summary>
    public bool activeSelf;
    private List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    public void SetActive(bool value)
    {
        if (activeSelf != value)
        {
            activeSelf = value;
            SendMessage(value ? "OnEnable" : "OnDisable");
        }
    }

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
}

public class Collider : Component
{
}

public class Rigidbody : Component
{
    public Vector3 velocity;

    public void AddForce(Vector3 force) => velocity += force * 0.02f;
}

public class Transform
{
    public Vector3 position;
    /// <summary>
    /// These directions are fixed here, unlike Unity, where forward and right follow the
    /// transform's rotation.
    /// </summary>
    public Vector3 forward => new(0, 1);
    public Vector3 right => new(1, 0);
}

public static class Input
{
    public static string[] keys;

    public static bool GetKey(KeyCode key) => Array.IndexOf(keys, key.ToString()) >= 0;
}
