// A plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Application { public static int targetFrameRate; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public static class Mathf { public static int Abs(int value) => System.Math.Abs(value); }
public struct Vector3 { public float x, y, z; }
public struct Quaternion { public Vector3 eulerAngles; }

public class Transform
{
    public Quaternion localRotation;

    public void Rotate(float x, float y, float z)
    {
        ref var angles = ref localRotation.eulerAngles;
        (angles.x, angles.y, angles.z) = (Wrap(angles.x + x), Wrap(angles.y + y), Wrap(angles.z + z));
    }

    static float Wrap(float angle) => (angle % 360 + 360) % 360;
}

public class GameObject
{
    static Dictionary<string, GameObject> scene = new();
    List<object> components = new();
    public Transform transform = new();

    public GameObject(string name) => scene[name] = this;
    public static GameObject Find(string name) => scene.GetValueOrDefault(name);
    public T AddComponent<T>() where T : new() { var component = new T(); components.Add(component); return component; }
    public T GetComponentInChildren<T>() => (T)components.Find(component => component is T);
}

public class MonoBehaviour
{
    /// <summary>
    /// Calls only this object's non-public instance method and throws when none exists, unlike
    /// Unity, which tries every script on the GameObject.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}
