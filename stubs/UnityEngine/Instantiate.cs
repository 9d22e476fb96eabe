// Stand-in for the Unity engine: Object.Instantiate, a deep copy of an object tree with its components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        // Copies the tree of original (a GameObject, or a component's GameObject) with every component and its
        // fields. References to objects of the copied tree point to their copies; lists, arrays, dictionaries and
        // [Serializable] classes are copied too; anything else is shared. [NonSerialized] fields keep their
        // initial values. The copy is a live root of the scene and gets Awake/OnEnable at once.
        internal static Object Instantiate(Object original, bool placed, Vector3 position, Quaternion rotation)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject;
            if (source == null && original is Component)
                source = ((Component)original).gameObject;
            if (source == null)
            {
                // Objects other than game objects and components get only a shallow copy here, so
                // their list and array fields stay shared; Unity copies their serialized fields.
                Object copy = original.ShallowCopy();
                copy.name = original.name + "(Clone)";
                return copy;
            }

            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject clone = CopyTree(source, map, pairs);
            foreach (KeyValuePair<Component, Component> pair in pairs)
            {
                CopyFields(pair.Key, pair.Value, map);
                Behaviour behaviour = pair.Key as Behaviour;
                if (behaviour != null)
                    ((Behaviour)pair.Value).m_Enabled = behaviour.m_Enabled;
            }
            clone.name = source.name + "(Clone)";
            MakeLive(clone);
            Engine.s_Roots.Add(clone);
            if (placed)
            {
                clone.transform.position = position;
                clone.transform.rotation = rotation;
            }
            Engine.RefreshTree(clone);
            return original is GameObject ? clone : (Object)map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject go = new GameObject(source.name, true);
            go.tag = source.tag;
            go.layer = source.layer;
            go.m_ActiveSelf = source.m_ActiveSelf;
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localRotation = source.transform.localRotation;
            go.transform.localScale = source.transform.localScale;
            map[source] = go;
            map[source.transform] = go.transform;
            foreach (Component c in source.m_Components)
            {
                if (c is Transform || c.m_Destroyed)
                    continue;
                Component copy = Engine.CreateComponent(c.GetType(), go);
                go.m_Components.Add(copy);
                map[c] = copy;
                pairs.Add(new KeyValuePair<Component, Component>(c, copy));
            }
            foreach (Transform child in source.transform.m_Children)
            {
                if (child.gameObject.m_Destroyed)
                    continue;
                GameObject childCopy = CopyTree(child.gameObject, map, pairs);
                childCopy.transform.m_Parent = go.transform;
                go.transform.m_Children.Add(childCopy.transform);
            }
            return go;
        }

        static void MakeLive(GameObject go)
        {
            go.m_IsTemplate = false;
            foreach (Transform child in go.transform.m_Children)
                MakeLive(child.gameObject);
        }

        static bool IsEngineBase(Type t)
        {
            return t == typeof(object) || t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour)
                || t == typeof(MonoBehaviour) || t == typeof(Transform);
        }

        static void CopyFields(object source, object target, Dictionary<object, object> map)
        {
            for (Type t = source.GetType(); t != null && !IsEngineBase(t); t = t.BaseType)
            {
                // Every instance field is copied here, private ones included; Unity copies only
                // serialized fields and leaves private fields without [SerializeField] at their
                // initial values.
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute), false))
                        continue;
                    f.SetValue(target, CopyValue(f.GetValue(source), map));
                }
            }
        }

        static object CopyValue(object value, Dictionary<object, object> map)
        {
            if (value == null)
                return null;
            object mapped;
            if (map.TryGetValue(value, out mapped))
                return mapped;
            Type t = value.GetType();
            if (value is Object || t.IsPrimitive || t.IsEnum || value is string || t.IsValueType)
                return value;

            Array array = value as Array;
            if (array != null)
            {
                if (array.Rank != 1)
                    return value;
                Array copy = Array.CreateInstance(t.GetElementType(), array.Length);
                map[value] = copy;
                for (int i = 0; i < array.Length; i++)
                    copy.SetValue(CopyValue(array.GetValue(i), map), i);
                return copy;
            }

            Delegate del = value as Delegate;
            if (del != null)
            {
                Delegate result = null;
                foreach (Delegate one in del.GetInvocationList())
                {
                    object target;
                    Delegate part = one;
                    if (one.Target != null && map.TryGetValue(one.Target, out target))
                        part = Delegate.CreateDelegate(one.GetType(), target, one.Method);
                    result = Delegate.Combine(result, part);
                }
                return result;
            }

            if (t.IsGenericType)
            {
                Type definition = t.GetGenericTypeDefinition();
                if (definition == typeof(List<>))
                {
                    IList copy = (IList)Activator.CreateInstance(t);
                    map[value] = copy;
                    foreach (object item in (IList)value)
                        copy.Add(CopyValue(item, map));
                    return copy;
                }
                // Dictionaries are copied here, though Unity does not serialize them, so in Unity
                // the copy keeps its initial dictionary.
                if (definition == typeof(Dictionary<,>))
                {
                    IDictionary copy = (IDictionary)Activator.CreateInstance(t);
                    map[value] = copy;
                    foreach (DictionaryEntry entry in (IDictionary)value)
                        copy[CopyValue(entry.Key, map)] = CopyValue(entry.Value, map);
                    return copy;
                }
            }

            // [Serializable] classes of the game are copied by value, as Unity's serializer does.
            string assembly = t.Assembly.GetName().Name;
            if (t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly != typeof(object).Assembly
                && !assembly.StartsWith("System", StringComparison.Ordinal) && !assembly.StartsWith("Microsoft", StringComparison.Ordinal))
            {
                object copy = RuntimeHelpers.GetUninitializedObject(t);
                map[value] = copy;
                for (Type bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
                {
                    foreach (FieldInfo f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(copy, CopyValue(f.GetValue(value), map));
                }
                return copy;
            }
            return value;
        }
    }
}
