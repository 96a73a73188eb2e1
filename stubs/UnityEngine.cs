// A plain stand-in for the Unity engine, not the engine: the members that this project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up = new(0, 1, 0), down = new(0, -1, 0), left = new(-1, 0, 0), right = new(1, 0, 0);

    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public class Transform
{
    public Vector3 position;

    public void Translate(Vector3 t) => position = new(position.x + t.x, position.y + t.y, position.z + t.z);
}

public class MonoBehaviour
{
    public Transform transform;
}

public class Animator : MonoBehaviour
{
    public Dictionary<string, object> values = new();

    public void SetBool(string name, bool value) => values[name] = value;
    public void SetInteger(string name, int value) => values[name] = value;
}

public class GameObject
{
    public Transform transform = new();
    List<MonoBehaviour> components = new();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new() { transform = transform };
        components.Add(component);
        return component;
    }

    // calls the private method of that name on each component
    public void SendMessage(string name)
    {
        foreach (MonoBehaviour c in components)
        {
            c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
        }
    }
}

public static class Input
{
    public static HashSet<string> heldKeys = new();

    public static bool GetKey(string name) => heldKeys.Contains(name);
}

public static class Time
{
    /// <summary>
    /// Unlike Unity, where deltaTime read in Update is the last frame's duration, this stub gives
    /// 0.02 in Update too.
    /// </summary>
    public const float deltaTime = 0.02f; // the fixed step, which FixedUpdate gets
}
