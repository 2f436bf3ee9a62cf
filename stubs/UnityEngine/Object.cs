// Stand-in for the Unity engine (see README.md): objects, components and scripts, written from how
// src/ calls them. It is not Unity's code; Engine.cs runs it.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Clones the original's GameObject with copies of all its components into the running scene.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component
        {
            GameObject clone = new GameObject(original.gameObject.name + "(Clone)");
            clone.components.Clear();
            foreach (Component component in original.gameObject.components)
            {
                Component copy = (Component)component.MemberwiseClone();
                copy.gameObject = clone;
                clone.components.Add(copy);
            }
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            Engine.Log(clone.name + " made");
            return clone.GetComponent<T>();
        }

        /// <summary>
        /// Removes a GameObject, or a component's GameObject, at the end of the frame in which t
        /// seconds of scaled time have passed.
        /// </summary>
        public static void Destroy(Object obj, float t = 0)
        {
            Engine.Destroy(obj as GameObject ?? ((Component)obj).gameObject, t);
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            AddComponent<Transform>();
            if (inScene)
            {
                Engine.scene.Add(this);
            }
        }

        public Transform transform => GetComponent<Transform>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// The first object of the running scene with that name, or null.
        /// </summary>
        public static GameObject Find(string name) => Engine.scene.FirstOrDefault(o => o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 up => rotation * Vector3.up;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>
        /// Calls the method of that name on this script after time seconds of scaled time.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Engine.Invoke(this, methodName, time);
        }

        /// <summary>
        /// Drops every Invoke call still pending on this script.
        /// </summary>
        public void CancelInvoke()
        {
            Engine.CancelInvoke(this);
        }
    }
}
