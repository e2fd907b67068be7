// Stand-in for the Unity engine (UnityEngine.dll), which can't be had here: only the members the
// game's scripts call, run by the small engine core in Engine.cs. No physics, rendering or input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void Destroy(GameObject obj, float t = 0f) { Engine.Destroy(obj, t); }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf = true;
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public GameObject gameObject { get { return this; } }

        /// <summary>
        /// Only sets the flag; unlike Unity, no OnEnable or OnDisable is sent to the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() { return GetComponents<T>().FirstOrDefault(); }

        public IEnumerable<T> GetComponents<T>() { return components.OfType<T>(); }

        /// <summary>
        /// A tag that is not defined gives null here, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            return Engine.objects.FirstOrDefault(o => o.activeSelf && o.tag == tag);
        }

        public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// Only a flag: the stub engine picks scripts by activeSelf alone, so a MonoBehaviour with
        /// enabled false still gets Start and Update, which Unity does not send to a disabled
        /// script.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message) { Debug.Log(message); }

        public void Invoke(string methodName, float time)
        {
            Engine.Schedule(time, this, () => Engine.Send(this, methodName));
        }

        /// <summary>
        /// Returns nothing, unlike Unity's Coroutine, so a caller cannot keep a handle to stop it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { Engine.Guard(() => Engine.Step(this, routine)); }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z); }

        public void Rotate(Vector3 axis, float angle) { rotation = rotation * Quaternion.AngleAxis(angle, axis); }

        public void Translate(Vector3 translation) { position = new Vector3(position.v + (rotation * translation).v); }

        public void LookAt(Transform target)
        {
            var d = target.position.v - position.v;
            if (d == N.Vector3.Zero) return;
            rotation = new Quaternion(N.Quaternion.CreateFromYawPitchRoll(
                MathF.Atan2(d.X, d.Z), -MathF.Asin(d.Y / d.Length()), 0));
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        internal Vector3(N.Vector3 v) : this(v.X, v.Y, v.Z) { }
        internal N.Vector3 v { get { return new N.Vector3(x, y, z); } }

        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
        public static Vector3 left { get { return new Vector3(-1, 0, 0); } }

        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.v * d); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.v); }

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            var d = target.v - current.v;
            var length = d.Length();
            if (length <= maxDistanceDelta) return target;
            return new Vector3(current.v + d / length * maxDistanceDelta);
        }
    }

    /// <summary>Unity's rotations, handed on to System.Numerics (Euler order z, x, y is yaw-pitch-roll).</summary>
    public struct Quaternion
    {
        readonly N.Quaternion q;
        const float deg = MathF.PI / 180f;

        internal Quaternion(N.Quaternion q) { this.q = q; }

        public static Quaternion identity { get { return new Quaternion(N.Quaternion.Identity); } }

        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion(N.Quaternion.CreateFromYawPitchRoll(y * deg, x * deg, z * deg));
        }

        internal static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            return new Quaternion(N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(axis.v), angle * deg));
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) { return new Quaternion(a.q * b.q); }
        public static Vector3 operator *(Quaternion r, Vector3 p) { return new Vector3(N.Vector3.Transform(p.v, r.q)); }
    }

    public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

    public class Rigidbody : Component
    {
        public RigidbodyConstraints constraints;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider { }

    public class Animator : Behaviour { }

    public class AudioSource : Behaviour
    {
        public bool mute;
    }

    public class Collision
    {
        public Collision(GameObject gameObject) { this.gameObject = gameObject; }
        public GameObject gameObject { get; }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime;
    }

    public static class Debug
    {
        /// <summary>Appends to Player.log in the current folder, as a Unity player writes its log.</summary>
        public static void Log(object message) { File.AppendAllText("Player.log", message + Environment.NewLine); }
    }

    /// <summary>Saved values, kept as key=value lines in PlayerPrefs.txt in the current folder.</summary>
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";

        static Dictionary<string, int> Read()
        {
            if (!File.Exists(file)) return new Dictionary<string, int>();
            return File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));
        }

        public static int GetInt(string key, int defaultValue = 0) { return Read().TryGetValue(key, out var value) ? value : defaultValue; }

        public static void SetInt(string key, int value)
        {
            var values = Read();
            values[key] = value;
            File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
        }

        public static void DeleteAll() { File.Delete(file); }
    }

    public static class Application
    {
        public static int loadedLevel { get { return Engine.loadedLevel; } }

        /// <summary>Carried out at the end of the frame; the rest of the calling method still runs.</summary>
        public static void LoadLevel(int index) { Engine.pendingLoad = index; }

        public static void LoadLevel(string name) { LoadLevel(Array.FindIndex(Engine.buildList, s => s.name == name)); }

        /// <summary>Writes the address to standard output and opens nothing.</summary>
        public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }

        public static void Quit() { Engine.quit = true; }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = string.Empty;
    }
}

namespace UnityEngine.SceneManagement
{
    // The scripts import this namespace and use nothing of it; a namespace needs a type to exist.
    internal static class Imported { }
}
