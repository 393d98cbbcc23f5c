// A plain stand-in for the Unity engine: only the members that src/ and example/ call.

namespace UnityEngine;

public class Object
{
    public static implicit operator bool(Object exists) => exists != null;
}

public class MonoBehaviour : Object
{
    public Transform transform = new();
}

public class Transform : Object
{
    public Vector3 position;
    public Vector3 localPosition { get => position; set => position = value; }
    public Quaternion localRotation;
    public Transform transform => this;

    /// <summary>
    /// Adds straight onto the stored Euler angles with no wrapping into 0 to 360, unlike Unity,
    /// which keeps a quaternion and reports normalized angles.
    /// </summary>
    public void Rotate(Vector3 eulers) => localRotation.eulerAngles += eulers;

    public void Translate(Vector3 translation)
    {
        float angle = localRotation.eulerAngles.y * MathF.PI / 180f, sin = MathF.Sin(angle), cos = MathF.Cos(angle);
        position += new Vector3(translation.x * cos + translation.z * sin, translation.y, translation.z * cos - translation.x * sin);
    }
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 up => new(0f, 1f, 0f);
    public static Vector3 forward => new(0f, 0f, 1f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1f;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator *(float d, Vector3 a) => a * d;
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion
{
    public Vector3 eulerAngles;

    public static Quaternion Euler(Vector3 euler) => new() { eulerAngles = euler };
}

public static class Mathf
{
    public static float Abs(float f) => Math.Abs(f);
    public static float Sin(float f) => MathF.Sin(f);
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
    public static float MoveTowards(float current, float target, float maxDelta) =>
        Math.Abs(target - current) <= maxDelta ? target : current + Math.Sign(target - current) * maxDelta;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();

    /// <summary>
    /// An axis that was never set gives 0 here, unlike Unity, which throws for an undefined axis.
    /// </summary>
    public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Time
{
    public static float deltaTime, time;
}
