// Stand-in for the Unity engine: Transform, the object tree with positions and rotations.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();
        Vector3 m_LocalPosition = Vector3.zero;
        Quaternion m_LocalRotation = Quaternion.identity;
        Vector3 m_LocalScale = Vector3.one;

        internal Transform() { }

        public Vector3 localPosition
        {
            get { return m_LocalPosition; }
            set { m_LocalPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return m_LocalRotation; }
            set { m_LocalRotation = value; }
        }

        public Vector3 localScale
        {
            get { return m_LocalScale; }
            set { m_LocalScale = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return m_LocalRotation.eulerAngles; }
            set { m_LocalRotation = Quaternion.Euler(value); }
        }

        // parent's position + parent's rotation * (parent's scale ⊙ localPosition)
        public Vector3 position
        {
            get
            {
                if (m_Parent == null)
                    return m_LocalPosition;
                return m_Parent.position + m_Parent.rotation * Vector3.Scale(m_Parent.lossyScale, m_LocalPosition);
            }
            set
            {
                if (m_Parent == null)
                {
                    m_LocalPosition = value;
                    return;
                }
                Vector3 p = Quaternion.Inverse(m_Parent.rotation) * (value - m_Parent.position);
                m_LocalPosition = Divide(p, m_Parent.lossyScale, m_LocalPosition);
            }
        }

        public Quaternion rotation
        {
            get { return m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
            set { m_LocalRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            // Scales are multiplied per axis and rotation is ignored; Unity derives lossyScale
            // from the world matrix, so the results differ under rotated, non-uniformly scaled
            // parents.
            get { return m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
        }

        public Vector3 right
        {
            get { return rotation * Vector3.right; }
            set { rotation = Quaternion.FromToRotation(Vector3.right, value); }
        }

        /// <summary>
        /// This property has no setter, unlike Unity, where setting up rotates the transform.
        /// </summary>
        public Vector3 up
        {
            get { return rotation * Vector3.up; }
        }

        public Vector3 InverseTransformPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(rotation) * (position - this.position);
            return Divide(p, lossyScale, p);
        }

        // a / b per axis; an axis scaled to 0 keeps the fallback's value.
        static Vector3 Divide(Vector3 a, Vector3 b, Vector3 fallback)
        {
            return new Vector3(b.x != 0f ? a.x / b.x : fallback.x, b.y != 0f ? a.y / b.y : fallback.y, b.z != 0f ? a.z / b.z : fallback.z);
        }

        // Keeps the world position, rotation and scale, as Unity does.
        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == m_Parent)
                return;
            for (Transform t = parent; t != null; t = t.m_Parent)
            {
                if (t == this)
                {
                    Debug.LogError("Cannot make " + name + " a child of its own descendant " + parent.name);
                    return;
                }
            }
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            Vector3 worldScale = lossyScale;
            if (m_Parent != null)
                m_Parent.m_Children.Remove(this);
            else
                Engine.s_Roots.Remove(gameObject);
            m_Parent = parent;
            if (parent != null)
                parent.m_Children.Add(this);
            else if (!gameObject.m_IsTemplate && !gameObject.m_Destroyed)
                Engine.s_Roots.Add(gameObject);
            if (worldPositionStays)
            {
                rotation = worldRotation;
                m_LocalScale = parent == null ? worldScale : Divide(worldScale, parent.lossyScale, m_LocalScale);
                position = worldPosition;
            }
            Engine.RefreshTree(gameObject);
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.m_Parent != null)
                    t = t.m_Parent;
                return t;
            }
        }

        public int childCount { get { return m_Children.Count; } }

        public Transform GetChild(int index)
        {
            return m_Children[index];
        }

        // A direct child by name, or a path of names "a/b/c".
        public Transform Find(string name)
        {
            Transform current = this;
            foreach (string part in name.Split('/'))
            {
                if (part.Length == 0)
                    continue;
                Transform next = null;
                foreach (Transform child in current.m_Children)
                {
                    if (child.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                    return null;
                current = next;
            }
            return current;
        }

        public Transform FindChild(string name)
        {
            return Find(name);
        }

        // Over a copy of the child list, so the loop may re-parent or destroy children.
        public IEnumerator GetEnumerator()
        {
            return m_Children.ToArray().GetEnumerator();
        }
    }
}
