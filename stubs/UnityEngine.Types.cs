// Stand-in for Unity's value types and small services (Vector2/3, Quaternion, Color, Rect,
// Mathf, Random, Time, Screen, Input, Debug, Application, PlayerPrefs, JsonUtility and the
// inspector attributes). Plain replacements of the members the scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    [Serializable]
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero { get { return new Vector2(0, 0); } }
        public static Vector2 one { get { return new Vector2(1, 1); } }
        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y); } }
        public static float Distance(Vector2 a, Vector2 b) { return (a - b).magnitude; }
        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static Vector2 operator -(Vector2 a) { return new Vector2(-a.x, -a.y); }
        public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
        public static Vector2 operator /(Vector2 a, float d) { return new Vector2(a.x / d, a.y / d); }
        /// <summary>
        /// Compares both components exactly, whereas Unity treats two Vector2 values as equal when
        /// they differ by less than about 1e-5.
        /// </summary>
        public static bool operator ==(Vector2 a, Vector2 b) { return a.x == b.x && a.y == b.y; }
        public static bool operator !=(Vector2 a, Vector2 b) { return !(a == b); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public override bool Equals(object o) { return o is Vector2 v && v == this; }
        public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() << 2; }
        public override string ToString() { return string.Format("({0:F1}, {1:F1})", x, y); }
    }

    [Serializable]
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) { this.x = x; this.y = y; z = 0; }
        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
        public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }
        public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }
        public static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDelta)
        {
            Vector3 d = target - current;
            float m = d.magnitude;
            if (m <= maxDelta || m == 0f) return target;
            return current + d / m * maxDelta;
        }
        public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
        public static float Angle(Vector3 from, Vector3 to)
        {
            float d = (float)Math.Sqrt(from.magnitude * from.magnitude * to.magnitude * to.magnitude);
            if (d < 1e-15f) return 0f;
            return (float)(Math.Acos(Mathf.Clamp(Dot(from, to) / d, -1f, 1f)) * 180.0 / Math.PI);
        }
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { t = Mathf.Clamp01(t); return a + (b - a) * t; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(float d, Vector3 a) { return a * d; }
        public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
        public static bool operator ==(Vector3 a, Vector3 b) { return (a - b).magnitude < 1e-5f; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object o) { return o is Vector3 v && v.x == x && v.y == y && v.z == z; }
        public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() << 2 ^ z.GetHashCode() >> 2; }
        public override string ToString() { return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z); }
    }

    [Serializable]
    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }
        // The scripts only turn sprites about one axis; the angles are kept as they were given.
        Vector3 euler;
        public Vector3 eulerAngles { get { return euler; } }
        /// <summary>
        /// Only stores the angles, so x, y, z and w keep the identity values, while Unity fills
        /// them with the real rotation.
        /// </summary>
        public static Quaternion Euler(Vector3 e) { Quaternion q = identity; q.euler = e; return q; }
        public static Quaternion Euler(float x, float y, float z) { return Euler(new Vector3(x, y, z)); }
        /// <summary>
        /// Adds the stored angles, so the product equals Unity's only for turns about one shared
        /// axis.
        /// </summary>
        public static Quaternion operator *(Quaternion a, Quaternion b) { return Euler(a.euler + b.euler); }
    }

    [Serializable]
    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public static Color white { get { return new Color(1, 1, 1, 1); } }
        public static Color black { get { return new Color(0, 0, 0, 1); } }
        public static Color red { get { return new Color(1, 0, 0, 1); } }
        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
        public static Color clear { get { return new Color(0, 0, 0, 0); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
        public override string ToString() { return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
    }

    [Serializable]
    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public float xMin { get { return x; } }
        public float yMin { get { return y; } }
        public float xMax { get { return x + width; } }
        public float yMax { get { return y + height; } }
        public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }
        public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
        public override string ToString() { return string.Format("(x:{0}, y:{1}, width:{2}, height:{3})", x, y, width, height); }
    }

    public static class Mathf
    {
        public const float PI = (float)Math.PI;
        public static float Sign(float f) { return f >= 0f ? 1f : -1f; }
        public static float Abs(float f) { return Math.Abs(f); }
        public static int Abs(int f) { return Math.Abs(f); }
        public static float Clamp(float v, float min, float max) { return v < min ? min : v > max ? max : v; }
        public static int Clamp(int v, int min, int max) { return v < min ? min : v > max ? max : v; }
        public static float Clamp01(float v) { return Clamp(v, 0f, 1f); }
        public static float Min(float a, float b) { return a < b ? a : b; }
        public static float Max(float a, float b) { return a > b ? a : b; }
        public static int Min(int a, int b) { return a < b ? a : b; }
        public static int Max(int a, int b) { return a > b ? a : b; }
        public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
        public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
        public static int RoundToInt(float f) { return (int)Math.Round(f, MidpointRounding.ToEven); }
        public static int FloorToInt(float f) { return (int)Math.Floor(f); }
        public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
        public static float Round(float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
        public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }
    }

    /// <summary>Unity's random numbers, from one seeded generator that the host or a test can reseed.</summary>
    public static class Random
    {
        /// <summary>
        /// Seeded with 0, so each run gives the same sequence until InitState is called; Unity
        /// picks a different seed at each start.
        /// </summary>
        static System.Random rng = new System.Random(0);
        public static void InitState(int seed) { rng = new System.Random(seed); }
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
        /// <summary>
        /// Never returns max, since NextDouble stays below 1; Unity's float Range can return max
        /// itself.
        /// </summary>
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
        public static float value { get { return (float)rng.NextDouble(); } }
    }

    public static class Time
    {
        /// <summary>The fixed length of one frame, in seconds of real time.</summary>
        public const float fixedStep = 0.05f;
        public static float timeScale = 1f;
        /// <summary>
        /// Always fixedStep times timeScale, e.g. 0.05 at scale 1 or 0.1 at scale 2, whereas Unity
        /// measures the length of the last real frame.
        /// </summary>
        public static float deltaTime { get { return fixedStep * timeScale; } }
        public static float unscaledDeltaTime { get { return fixedStep; } }
        public static float time { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

    public static class Screen
    {
        /// <summary>
        /// Writable fields starting at 1280 by 720; Unity reports the real display size through
        /// read-only properties.
        /// </summary>
        public static int width = 1280;
        public static int height = 720;
        public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait, autorotateToPortraitUpsideDown, autorotateToLandscapeLeft, autorotateToLandscapeRight;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }
    /// <summary>Touch input: the host taps single points, so no multi-touch is ever down.</summary>
    public static class Input
    {
        public static readonly List<Touch> touches = new List<Touch>();
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int i) { return touches[i]; }
    }

    public static class Debug
    {
        public static Action<string> Sink = Console.WriteLine;
        public static void Log(object message) { Sink(message?.ToString() ?? "Null"); }
        /// <summary>
        /// Warnings and errors go through the same sink with a text prefix, while Unity logs them
        /// with their own log type.
        /// </summary>
        public static void LogWarning(object message) { Sink("Warning: " + message); }
        public static void LogError(object message) { Sink("Error: " + message); }
    }

    public static class Application
    {
        /// <summary>The folder in the setting PERSISTENT_DATA_PATH, else "persistent" under the working folder.</summary>
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(p)) p = Path.Combine(Directory.GetCurrentDirectory(), "persistent");
                Directory.CreateDirectory(p);
                return p;
            }
        }
        public static readonly List<string> openedUrls = new List<string>();
        public static event Action quitting;
        public static void Quit() { EngineHost.QuitRequested = true; quitting?.Invoke(); }
        /// <summary>
        /// Only records the address and logs it; Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url) { openedUrls.Add(url); Debug.Log("OpenURL " + url); }
    }

    /// <summary>PlayerPrefs, kept as JSON in persistentDataPath/PlayerPrefs.json and written on each change.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> data;
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }
        internal static void Reload() { data = null; }
        static Dictionary<string, JsonElement> Data
        {
            get
            {
                if (data == null)
                    data = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)) : new Dictionary<string, JsonElement>();
                return data;
            }
        }
        static void Set(string key, object v) { Data[key] = JsonSerializer.SerializeToElement(v); Save(); }
        public static void SetString(string key, string v) { Set(key, v); }
        public static void SetInt(string key, int v) { Set(key, v); }
        public static void SetFloat(string key, float v) { Set(key, v); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string def) { return Data.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.String ? e.GetString() : def; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int def) { return Data.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out int i) ? i : def; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float def) { return Data.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : def; }
        public static bool HasKey(string key) { return Data.ContainsKey(key); }
        public static void DeleteKey(string key) { Data.Remove(key); Save(); }
        public static void DeleteAll() { Data.Clear(); Save(); }
        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Data)); }
    }

    /// <summary>JsonUtility on System.Text.Json: public fields and [SerializeField] ones, by their declared types, as Unity writes them.</summary>
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
            Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            ReferenceHandler = ReferenceHandler.IgnoreCycles,
            Converters = { new NullStringAsEmpty() },
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { FieldsOnly } }
        };
        /// <summary>Unity writes a null string field as "".</summary>
        class NullStringAsEmpty : JsonConverter<string>
        {
            public override bool HandleNull { get { return true; } }
            public override string Read(ref Utf8JsonReader reader, Type type, JsonSerializerOptions o) { return reader.GetString(); }
            public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions o) { writer.WriteStringValue(value ?? ""); }
        }
        static void FieldsOnly(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object) return;
            for (int i = info.Properties.Count - 1; i >= 0; i--)
            {
                var p = info.Properties[i];
                if (!(p.AttributeProvider is FieldInfo f) || f.IsStatic || f.IsNotSerialized) info.Properties.RemoveAt(i);
            }
            foreach (FieldInfo f in info.Type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (f.GetCustomAttribute<SerializeField>() != null)
                {
                    var p = info.CreateJsonPropertyInfo(f.FieldType, f.Name);
                    FieldInfo fi = f;
                    p.Get = o => fi.GetValue(o);
                    p.Set = (o, v) => fi.SetValue(o, v);
                    info.Properties.Add(p);
                }
        }
        public static string ToJson(object obj) { return ToJson(obj, false); }
        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            var o = new JsonSerializerOptions(options) { WriteIndented = prettyPrint };
            return JsonSerializer.Serialize(obj, obj.GetType(), o);
        }
        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }
        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            return JsonSerializer.Deserialize(json, type, options);
        }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    /// <summary>
    /// Ignores its argument; Unity's HeaderAttribute keeps it in a public header field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string h) { } }
    /// <summary>
    /// Ignores its bounds; Unity's RangeAttribute keeps them in public min and max fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float a, float b) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class TextAreaAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } }
}
