// Stand-in for the Unity engine (namespace UnityEngine): a plain replacement with only the members
// the game's scripts call, and what a host program needs to run their frames. It has no physics,
// rendering or sound; the host sets velocities, input and positions itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        static bool IsNull(Object o) { return o is null || o.destroyed; }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            return IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other) { return other is Object o && this == o; }

        public override int GetHashCode() { return base.GetHashCode(); }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject go)
            {
                GameObject.scene.Remove(go);
                foreach (Component c in go.components) c.destroyed = true;
            }
            if (obj is Component component) component.gameObject.components.Remove(component);
            obj.destroyed = true;
        }
    }

    public class GameObject : Object
    {
        // The loaded scene's objects, in the order they were made.
        internal static List<GameObject> scene = new List<GameObject>();

        public string tag = "Untagged";
        public bool activeSelf = true;
        internal List<Component> components = new List<Component>();
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
            transform = AddComponent<Transform>();
        }

        public static GameObject Find(string name)
        {
            return scene.FirstOrDefault(go => go.activeSelf && go.name == name);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return scene.Where(go => go.activeSelf && go.tag == tag).ToArray();
        }

        public void SetActive(bool value) { activeSelf = value; }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            components.Add(component);
            return component;
        }

        // Calls the named method, public or private, on every behaviour of this object.
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList()) b.Call(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake;
        internal bool started;

        internal void Call(string methodName, object value)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null) m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    // The host's side of the engine: one call runs one frame of the loaded scene.
    public static class Engine
    {
        // As after a scene load, Awake comes first, on enabled and disabled behaviours alike, once
        // the host has wired them. A behaviour that an earlier Start switches off gets no Start.
        public static void RunFrame()
        {
            foreach (MonoBehaviour b in Running(true).Where(b => !b.awake))
            {
                b.awake = true;
                b.Call("Awake", null);
            }
            foreach (MonoBehaviour b in Running().Where(b => !b.started))
            {
                if (!b.enabled) continue;
                b.started = true;
                b.Call("Start", null);
            }
            foreach (MonoBehaviour b in Running().Where(b => b.started)) b.Call("Update", null);
            Input.touches = new Touch[0];
            Input.keysDown.Clear();
        }

        // Enabled behaviours (or all, with all set) on active objects, in the order the objects were made.
        static List<MonoBehaviour> Running(bool all = false)
        {
            return GameObject.scene.Where(go => go.activeSelf)
                .SelectMany(go => go.components.OfType<MonoBehaviour>())
                .Where(b => all || b.enabled).ToList();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Camera : Behaviour
    {
        public float orthographicSize;

        // The camera of the first active object tagged "MainCamera".
        public static Camera main
        {
            get
            {
                GameObject go = GameObject.FindGameObjectsWithTag("MainCamera").FirstOrDefault();
                return go == null ? null : go.GetComponent<Camera>();
            }
        }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class SpringJoint2D : Component { }

    public class Collider2D : Component { }

    public class AudioSource : Component { }

    public class Sprite : Object { }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }

        public float sqrMagnitude { get { return x * x + y * y; } }

        public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) { return Math.Min(Math.Max(value, min), max); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    // Kept in memory for the program's life.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue) { return ints.TryGetValue(key, out int value) ? value : defaultValue; }

        public static void SetInt(string key, int value) { ints[key] = value; }

        public static void DeleteAll() { ints.Clear(); }
    }

    public enum KeyCode { R }

    public enum TouchPhase { Moved }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
        public Vector2 deltaPosition;
    }

    // Set by the host before a frame; RunFrame clears them after it.
    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static List<KeyCode> keysDown = new List<KeyCode>();

        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
    }

    public static class Time
    {
        public static float deltaTime = 0.02f;
    }
}
