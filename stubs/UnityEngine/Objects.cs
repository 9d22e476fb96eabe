// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour, MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public class Object
    {
        string m_Name = "";
        internal bool m_Destroyed;

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName() { return m_Name; }
        internal virtual void SetName(string value) { m_Name = value; }

        internal Object ShallowCopy()
        {
            Object copy = (Object)MemberwiseClone();
            copy.m_Destroyed = false;
            return copy;
        }

        public static Object Instantiate(Object original)
        {
            return Cloner.Instantiate(original, false, Vector3.zero, Quaternion.identity);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Cloner.Instantiate(original, true, position, rotation);
        }

        // Removed at the end of the frame in which the delay runs out.
        public static void Destroy(Object obj, float t)
        {
            Engine.DestroyLater(obj, t);
        }

        public static void Destroy(Object obj)
        {
            Engine.DestroyLater(obj, 0f);
        }

        public static void DontDestroyOnLoad(Object target) { }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.m_Destroyed;
        }

        // A destroyed object equals null, as in Unity.
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x);
            bool yNull = IsNull(y);
            if (xNull || yNull)
                return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            if (!ReferenceEquals(other, null) && !(other is Object))
                return false;
            return this == (Object)other;
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        readonly Transform m_Transform;
        internal bool m_ActiveSelf = true;
        // Set on every object of a template loaded by Resources: not in the scene, never updated.
        internal bool m_IsTemplate;

        public GameObject(string name) : this(name, false) { }

        internal GameObject(string name, bool template)
        {
            this.name = name;
            m_IsTemplate = template;
            m_Transform = (Transform)Engine.CreateComponent(typeof(Transform), this);
            m_Components.Add(m_Transform);
            if (!template)
                Engine.s_Roots.Add(this);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                {
                    if (!t.gameObject.m_ActiveSelf)
                        return false;
                }
                return true;
            }
        }

        // In the scene (not part of a template) and not destroyed.
        internal bool IsLive
        {
            get { return !m_Destroyed && !m_Transform.root.gameObject.m_IsTemplate; }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value)
                return;
            m_ActiveSelf = value;
            Engine.RefreshTree(this);
        }

        public Animation animation { get { return GetComponent<Animation>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
                throw new ArgumentException("AddComponent: not a component type: " + componentType);
            if (componentType == typeof(Transform))
                return m_Transform;
            foreach (RequireComponent require in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (require.m_Type0 != null && GetComponent(require.m_Type0) == null)
                    AddComponent(require.m_Type0);
            }
            Component component = Engine.CreateComponent(componentType, this);
            m_Components.Add(component);
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null)
                Engine.Refresh(behaviour);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c))
                    return c;
            }
            return null;
        }

        // This object and its children, depth first; active objects only.
        public T GetComponentInChildren<T>() where T : Component
        {
            if (!activeInHierarchy)
                return null;
            T found = GetComponent<T>();
            if (found != null)
                return found;
            foreach (Transform child in m_Transform.m_Children)
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return null;
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            List<T> found = new List<T>();
            if (includeInactive || activeInHierarchy)
                CollectInChildren(this, includeInactive, found);
            return found.ToArray();
        }

        static void CollectInChildren<T>(GameObject go, bool includeInactive, List<T> found) where T : Component
        {
            if (!includeInactive && !go.m_ActiveSelf)
                return;
            foreach (Component c in go.m_Components)
            {
                if (!c.m_Destroyed && c is T)
                    found.Add((T)c);
            }
            foreach (Transform child in go.m_Transform.m_Children)
                CollectInChildren(child.gameObject, includeInactive, found);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            Engine.SendMessage(this, methodName, false, null, options);
        }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            Engine.SendMessage(this, methodName, value != null, value, options);
        }

        // By name ("Camera") or path ("UI/Root/Camera") among the active objects of the scene.
        public static GameObject Find(string name)
        {
            return Engine.Find(name);
        }

        public static GameObject FindWithTag(string tag)
        {
            return Engine.FindWithTag(tag);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.FindWithTag(tag);
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public Component()
        {
            m_GameObject = Engine.s_PendingOwner;
        }

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject == null ? null : m_GameObject.transform; } }

        internal override string GetName() { return m_GameObject == null ? base.GetName() : m_GameObject.name; }

        internal override void SetName(string value)
        {
            if (m_GameObject == null)
                base.SetName(value);
            else
                m_GameObject.name = value;
        }

        public Animation animation { get { return GetComponent<Animation>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }

        public T GetComponent<T>() where T : Component { return m_GameObject.GetComponent<T>(); }
        public T GetComponentInChildren<T>() where T : Component { return m_GameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                    return;
                m_Enabled = value;
                MonoBehaviour behaviour = this as MonoBehaviour;
                if (behaviour != null)
                    Engine.Refresh(behaviour);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_Registered;
        internal bool m_Awoken;
        internal bool m_OnEnableCalled;
        internal bool m_Started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine);
        }

        // Calls the named method after time seconds of game time, even on a disabled script.
        public void Invoke(string methodName, float time)
        {
            Engine.s_Invokes.Add(new Engine.InvokeEntry { target = this, methodName = methodName, due = Time.s_Time + time });
        }

        // True while an Invoke of the named method on this script is still to run.
        public bool IsInvoking(string methodName)
        {
            return Engine.s_Invokes.Exists(e => e.target == this && e.methodName == methodName);
        }
    }
}
