// A stand-in for the Unity engine, written from the scripts' calls: the objects of a scene and their components.
// It holds only what the scripts and the host call, and draws, simulates and plays nothing.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // the object leaves its scene and gets no more messages
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject) SceneManager.objects.Remove(gameObject);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform = new Transform();
        internal readonly List<Component> components = new List<Component>();

        // a new object is placed in the scene loaded, as in the engine
        public GameObject(string name)
        {
            this.name = name;
            SceneManager.objects.Add(this);
        }

        public static GameObject Find(string name) => SceneManager.objects.Find(o => o.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

        // calls the method of that name, public or not, on each MonoBehaviour of the object
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components.ToArray())
                if (component is MonoBehaviour behaviour) behaviour.Call(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        internal void Call(string methodName, object value = null)
        {
            if (destroyed || gameObject.destroyed) return;
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class Transform
    {
        public Vector3 position = new Vector3(0f, 0f, 0f);
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public class Collider : Component
    {
    }

    public class Animator : Component
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.GetValueOrDefault(name);
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        // what the source was asked to play, for the host to show
        public readonly List<AudioClip> played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip, float volumeScale) => played.Add(clip);
    }
}
