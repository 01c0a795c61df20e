// Stand-in for the Unity engine: vectors, colours, maths, random numbers, time, logging and input.
// Time moves by a fixed frame and Random has a fixed seed, so a run repeats exactly.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero => new Vector2(0, 0);
        public float magnitude => (float)Math.Sqrt(x * x + y * y);
        public Vector2 normalized => magnitude > 1e-5f ? this / magnitude : zero;
        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        public static Vector2 operator *(float d, Vector2 a) => a * d;
        public static Vector2 operator /(Vector2 a, float d) => new Vector2(a.x / d, a.y / d);
        public static bool operator ==(Vector2 a, Vector2 b) => (a - b).magnitude < 1e-5f;
        public static bool operator !=(Vector2 a, Vector2 b) => !(a == b);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public override bool Equals(object o) => o is Vector2 v && this == v;
        public override int GetHashCode() => HashCode.Combine(x, y);
        public override string ToString() => $"({x:0.00}, {y:0.00})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
        public static bool operator ==(Vector3 a, Vector3 b) => (a - b).magnitude < 1e-5f;
        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
        public override bool Equals(object o) => o is Vector3 v && this == v;
        public override int GetHashCode() => HashCode.Combine(x, y, z);
        public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";

        /// <summary>Critically damped spring toward target, capped at maxSpeed, that does not overshoot.</summary>
        public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 velocity, float smoothTime, float maxSpeed, float deltaTime)
        {
            smoothTime = Mathf.Max(0.0001f, smoothTime);
            float omega = 2f / smoothTime;
            float k = omega * deltaTime;
            float decay = 1f / (1f + k + 0.48f * k * k + 0.235f * k * k * k);
            Vector3 change = current - target;
            float maxChange = maxSpeed * smoothTime;
            if (change.magnitude > maxChange)
                change = change / change.magnitude * maxChange;
            Vector3 temp = (velocity + omega * change) * deltaTime;
            velocity = (velocity - omega * temp) * decay;
            Vector3 output = current - change + (change + temp) * decay;
            Vector3 toTarget = target - current, past = output - target;
            if (toTarget.x * past.x + toTarget.y * past.y + toTarget.z * past.z > 0)
            {
                output = target;
                velocity = Vector3.zero;
            }
            return output;
        }
    }

    public struct Quaternion
    {
        /// <summary>
        /// A default struct with no components, unlike Unity's identity of (0, 0, 0, 1).
        /// </summary>
        public static Quaternion identity => new Quaternion();
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color red => new Color(1, 0, 0);
        public static Color green => new Color(0, 1, 0);
        public static Color white => new Color(1, 1, 1);
        public override string ToString() => $"RGBA({r:0.000}, {g:0.000}, {b:0.000}, {a:0.000})";
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    }

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);
        public static float Max(float a, float b) => Math.Max(a, b);
        /// <summary>
        /// With min above max this returns max, whereas Unity returns min when value is below min:
        /// Clamp(4, 5, 3) gives 3 here and 5 in Unity.
        /// </summary>
        public static float Clamp(float value, float min, float max) => Math.Min(Math.Max(value, min), max);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random(0);
        /// <summary>
        /// Max itself never comes out because NextDouble is below 1, while Unity's float Range can
        /// return max.
        /// </summary>
        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }

    public static class Time
    {
        /// <summary>A frame is 1/64 second, so times and waits add up exactly.</summary>
        public static float deltaTime => 1f / 64f;
        public static float time => frameCount * deltaTime;
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
    }

    public enum KeyCode { LeftShift, UpArrow, DownArrow, LeftArrow, RightArrow }

    /// <summary>The legacy input, by key name or KeyCode; the host says which keys are held.</summary>
    public static class Input
    {
        static HashSet<string> held = new HashSet<string>(), before = new HashSet<string>();

        /// <summary>
        /// An unknown key name just gives false here, whereas Unity throws an ArgumentException.
        /// </summary>
        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKeyDown(string name) => held.Contains(name) && !before.Contains(name);
        public static bool GetKeyUp(string name) => !held.Contains(name) && before.Contains(name);
        public static bool GetKey(KeyCode key) => GetKey(Name(key));
        public static bool GetKeyDown(KeyCode key) => GetKeyDown(Name(key));
        public static bool GetKeyUp(KeyCode key) => GetKeyUp(Name(key));

        static string Name(KeyCode key) => key switch
        {
            KeyCode.LeftShift => "left shift",
            KeyCode.UpArrow => "up",
            KeyCode.DownArrow => "down",
            KeyCode.LeftArrow => "left",
            _ => "right",
        };

        internal static void Hold(string[] keys) => held = new HashSet<string>(keys);
        internal static void EndFrame() => before = new HashSet<string>(held);
    }
}
