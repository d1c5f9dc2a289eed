// A stand-in for the Unity engine: only what GameManager and Program.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public void SendMessage(string methodName)
    {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }
}

public class GameObject
{
    public Transform transform;
    public bool activeSelf = true;

    public GameObject()
    {
        transform = new Transform { gameObject = this };
    }

    public void SetActive(bool value)
    {
        activeSelf = value;
    }
}

public class Transform
{
    private List<Transform> children = new();
    public GameObject gameObject;
    public Vector3 localPosition;
    /// <summary>
    /// These are kept exactly as assigned, so they can be negative; Unity returns local Euler
    /// angles normalized to 0–360.
    /// </summary>
    public Vector3 localEulerAngles;
    public int childCount => children.Count;

    public Transform GetChild(int index)
    {
        return children[index];
    }

    public void SetParent(Transform parent)
    {
        parent.children.Add(this);
    }
}

public static class Mathf
{
    /// <summary>
    /// Unlike Unity's version, this does not clamp t to 0–1.
    /// </summary>
    public static float LerpAngle(float a, float b, float t)
    {
        return a + t * (((b - a) % 360 + 540) % 360 - 180);
    }
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
    {
        return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    }
}
