// Stand-in for the Unity engine (namespace UnityEngine, Unity 4 API): only the members the scripts
// call, plus Engine, the frame loop that the host in example/ drives. Nothing is drawn or played.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        public virtual string name { get { return objectName; } set { objectName = value; } }

        public static void Destroy(Object obj) { if (obj != null) Engine.destroyed.Add(obj); }

        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
            go.persistent = true;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool persistent;
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        /// <summary>
        /// Matches only the exact whole name and returns the first object made. Unity's Find also
        /// accepts slash-separated hierarchy paths, which this stub does not.
        /// </summary>
        public static GameObject Find(string name) { return Engine.objects.FirstOrDefault(o => o.name == name); }

        public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }

        public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (!components.Any(c => required.type.IsInstanceOfType(c))) AddComponent(required.type);
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            Engine.Call(component, "Awake");
            return component;
        }

        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

        /// <summary>Calls the method on every component that has it, private ones included.</summary>
        public void SendMessage(string methodName)
        {
            // A message that no component has is passed over silently here, whereas Unity by
            // default logs a no-receiver error.
            foreach (Component c in components.ToList()) Engine.Call(c, methodName);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public ParticleSystem particleSystem { get { return gameObject.particleSystem; } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() where T : Component { return gameObject.GetComponents<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(string methodName)
        {
            MethodInfo method = Engine.Find(GetType(), methodName);
            Engine.Step(new Engine.Routine { owner = this, body = (IEnumerator)method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null) });
        }
    }

    public class Transform : Component
    {
        Vector3 local;
        Transform parentTransform;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;

        public Vector3 localPosition { get { return local; } set { local = value; } }

        public Vector3 position
        {
            // Adds the parent's world position to the local offset and ignores the parent's
            // rotation and scale, which Unity applies.
            get { return parentTransform == null ? local : parentTransform.position + local; }
            set { local = parentTransform == null ? value : value - parentTransform.position; }
        }

        /// <summary>Setting the parent keeps the world position, as Unity does.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set { Vector3 world = position; parentTransform = value; position = world; }
        }
    }

    public class Collider : Component { public bool enabled = true; }
    public class BoxCollider : Collider { }
    public class Renderer : Component { public int sortingOrder; }
    public class Animator : Behaviour { }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop, whereas Unity turns it false by itself when a clip that
        /// does not loop ends.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public readonly Type type;
        public RequireComponent(Type type) { this.type = type; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0) { }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public override string ToString() { return string.Format("({0:0.00}, {1:0.00}, {2:0.00})", x, y, z); }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static implicit operator Color(Vector4 v) { return new Color(v.x, v.y, v.z, v.w); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white { get { return new Color(1, 1, 1, 1); } }
    }

    /// <summary>Maps the pointer 1:1 to world x, y.</summary>
    public class Camera
    {
        public static readonly Camera main = new Camera();
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        public static Vector3 mousePosition;
        public static bool GetKey(KeyCode key) { return held.Contains(key); }
    }

    public static class Screen { public static bool showCursor = true; }

    public static class Time
    {
        /// <summary>
        /// Every frame lasts exactly one sixtieth of a second here, whereas Unity reports each
        /// frame's measured length.
        /// </summary>
        public static float deltaTime { get { return Engine.FrameTime; } }
        public static float time { get { return (float)Engine.now; } }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Print(message.ToString()); }
    }

    public static class Application
    {
        public static void LoadLevel(string name) { Engine.pendingLevel = name; }
        /// <summary>
        /// Prints the address instead of opening it.
        /// </summary>
        public static void OpenURL(string url) { Engine.Print("open " + url); }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>
    /// The engine's frame loop: Awake on AddComponent, Start before the first Update, Update for
    /// enabled behaviours, coroutines, pointer events, and Destroy (with OnDestroy) and level loads at
    /// the frame's end.
    /// </summary>
    public static class Engine
    {
        public const float FrameTime = 1f / 60f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyed = new List<Object>();
        internal static readonly List<Routine> routines = new List<Routine>();
        internal static double now;
        internal static string pendingLevel;
        static GameObject pressed;
        static bool down, up;

        /// <summary>Where Debug.Log lines and opened addresses go.</summary>
        public static Action<string> Print = Console.WriteLine;
        /// <summary>Builds a scene's objects; the host sets it.</summary>
        public static Action<string> BuildScene = name => { };

        internal class Routine { public MonoBehaviour owner; public IEnumerator body; public double resume; }

        public static void Reset()
        {
            objects.Clear(); destroyed.Clear(); routines.Clear(); Input.held.Clear();
            now = 0; pendingLevel = null; pressed = null; down = up = false; Screen.showCursor = true;
        }

        /// <summary>Destroys every object not kept by DontDestroyOnLoad, then builds the scene.</summary>
        public static void Load(string level)
        {
            pendingLevel = null;
            // Objects dropped by a load get no OnDestroy call here, while Unity calls OnDestroy on
            // everything a level load destroys.
            objects.RemoveAll(o => !o.persistent);
            if (pressed != null && !objects.Contains(pressed)) pressed = null;
            Print("load " + level);
            BuildScene(level);
        }

        /// <summary>Presses the pointer on the object; false when it has no enabled collider.</summary>
        public static bool Press(GameObject target)
        {
            Collider collider = target.GetComponent<Collider>();
            if (collider == null || !collider.enabled) return false;
            pressed = target; down = true;
            Input.mousePosition = target.transform.position;
            return true;
        }

        public static void Release() { up = pressed != null; }

        public static void Hold(KeyCode key, bool held) { if (held) Input.held.Add(key); else Input.held.Remove(key); }

        public static void Frame()
        {
            now += FrameTime;
            var behaviours = objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour b in behaviours.Where(b => !b.started && b.enabled)) { b.started = true; Call(b, "Start"); }
            if (pressed != null)
            {
                GameObject target = pressed;
                if (down) target.SendMessage("OnMouseDown");
                else if (up) { target.SendMessage("OnMouseUp"); pressed = null; }
                else target.SendMessage("OnMouseDrag");
                down = up = false;
            }
            foreach (MonoBehaviour b in behaviours.Where(b => b.started && b.enabled && !IsGone(b))) Call(b, "Update");
            foreach (Routine r in routines.ToList())
                if (now >= r.resume - 1e-6 && routines.Remove(r) && !IsGone(r.owner)) Step(r);
            // Only a destroyed component gets OnDestroy here. A destroyed GameObject is just
            // removed and its components get none, unlike in Unity.
            foreach (Object o in destroyed)
            {
                var component = o as Component;
                if (component != null) { component.gameObject.components.Remove(component); Call(component, "OnDestroy"); }
                else objects.Remove((GameObject)o);
            }
            destroyed.Clear();
            if (pendingLevel != null) Load(pendingLevel);
        }

        static bool IsGone(Component c) { return !objects.Contains(c.gameObject) || !c.gameObject.components.Contains(c); }

        internal static void Step(Routine routine)
        {
            if (!routine.body.MoveNext()) return;
            var wait = routine.body.Current as WaitForSeconds;
            routine.resume = now + (wait == null ? FrameTime : wait.seconds);
            routines.Add(routine);
        }

        internal static MethodInfo Find(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                MethodInfo m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }

        internal static void Call(Component target, string name)
        {
            MethodInfo m = Find(target.GetType(), name);
            if (m != null) m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
