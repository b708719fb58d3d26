// Stand-in for the Unity engine's core (not the engine): objects, components and the hierarchy, the
// Awake/OnEnable/OnDisable lifecycle, Instantiate/Destroy and the log, plain, so that the project's
// scripts run outside the engine. Only what the project, its example and its tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public static class Debug
    {
        public static void LogWarning(object message, Object context)
        {
            // Ignores the context and writes to standard error with a "Warning: " prefix, where
            // Unity logs to its console and links the context object.
            Console.Error.WriteLine("Warning: " + message);
        }
    }

    public class Object
    {
        public virtual string name { get; set; }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }

        // Clones the object with its components' public and [SerializeField] fields and its children,
        // then wakes the clone where it is active.
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            var clone = original.Clone(parent);
            clone.SetActive(original.activeSelf);
            return clone;
        }

        // Immediate here, where the engine waits for the end of the frame.
        public static void Destroy(GameObject gameObject)
        {
            // OnDisable runs here but OnDestroy never does, unlike Unity.
            gameObject.SetActive(false);
            gameObject.transform.SetParent(null);
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            transform = new Transform { gameObject = this };
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; }
        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component
        {
            var component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            components.Add(component);
            Refresh();
            return component;
        }

        public T GetComponent<T>()
        {
            return GetComponents<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Refresh();
        }

        internal void Refresh()
        {
            foreach (var component in components.ToArray())
            {
                component.Refresh(activeInHierarchy);
            }
            foreach (var child in transform.children.ToArray())
            {
                child.gameObject.Refresh();
            }
        }

        internal GameObject Clone(Transform parent)
        {
            var clone = new GameObject(name + "(Clone)") { activeSelf = false };
            clone.transform.SetParent(parent);
            foreach (var component in components)
            {
                var copy = (Component)Activator.CreateInstance(component.GetType(), true);
                for (var type = component.GetType(); type != null; type = type.BaseType)
                {
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.IsPublic || field.IsDefined(typeof(SerializeField)))
                        {
                            // A shallow copy: references to objects inside the original stay
                            // pointing at the originals, where Unity remaps them to the clone's
                            // own objects.
                            field.SetValue(copy, field.GetValue(component));
                        }
                    }
                }
                copy.gameObject = clone;
                clone.components.Add(copy);
            }
            foreach (var child in transform.children)
            {
                // Children get "(Clone)" appended as well, where Unity renames only the
                // instantiated root.
                child.gameObject.Clone(clone.transform).activeSelf = child.gameObject.activeSelf;
            }
            return clone;
        }
    }

    public class Component : Object
    {
        private bool awoken;

        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual void Refresh(bool active)
        {
            if (active && !awoken)
            {
                awoken = true;
                Send("Awake");
            }
        }

        // Calls a message method by name, found in the class chain whatever its access.
        internal void Send(string message)
        {
            for (var type = GetType(); type != typeof(Component); type = type.BaseType)
            {
                var method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    // Exceptions reach the caller, where Unity logs them and goes on.
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }

    public class Behaviour : Component
    {
        [SerializeField]
        private bool m_Enabled = true;
        private bool activeAndEnabled;

        public bool enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; Refresh(gameObject.activeInHierarchy); }
        }

        // As in the engine, true from OnEnable until OnDisable, so false during Awake.
        public bool isActiveAndEnabled { get { return activeAndEnabled; } }

        internal override void Refresh(bool active)
        {
            base.Refresh(active);
            if (activeAndEnabled != (active && m_Enabled))
            {
                activeAndEnabled = !activeAndEnabled;
                Send(activeAndEnabled ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour { }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }
        /// <summary>
        /// Stored as is: moving a parent does not move its children, unlike Unity.
        /// </summary>
        public Vector3 position { get; set; }
        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform parent)
        {
            if (this.parent != null)
            {
                this.parent.children.Remove(this);
            }
            this.parent = parent;
            if (parent != null)
            {
                parent.children.Add(this);
            }
            gameObject.Refresh();
        }

        // Clamped to the parent's children, as the engine does.
        public void SetSiblingIndex(int index)
        {
            // A root transform throws here, where Unity orders it among the scene's roots.
            parent.children.Remove(this);
            parent.children.Insert(Math.Clamp(index, 0, parent.children.Count), this);
        }
    }
}
