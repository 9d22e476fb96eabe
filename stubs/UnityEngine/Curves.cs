// Stand-in for the Unity engine: AnimationCurve and Keyframe.
using System;

namespace UnityEngine
{
    public struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
            inTangent = 0f;
            outTangent = 0f;
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }
    }

    [Serializable]
    public class AnimationCurve
    {
        Keyframe[] m_Keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        public AnimationCurve() : this(new Keyframe[0]) { }

        public Keyframe[] keys
        {
            get { return (Keyframe[])m_Keys.Clone(); }
            set
            {
                m_Keys = value == null ? new Keyframe[0] : (Keyframe[])value.Clone();
                Array.Sort(m_Keys, (a, b) => a.time.CompareTo(b.time));
            }
        }

        public int length { get { return m_Keys.Length; } }

        // Hermite between the two keys around time, with their tangents; clamped outside the keys.
        public float Evaluate(float time)
        {
            int n = m_Keys.Length;
            if (n == 0)
                return 0f;
            if (time <= m_Keys[0].time)
                return m_Keys[0].value;
            if (time >= m_Keys[n - 1].time)
                return m_Keys[n - 1].value;
            int i = 1;
            while (m_Keys[i].time < time)
                i++;
            Keyframe k0 = m_Keys[i - 1];
            Keyframe k1 = m_Keys[i];
            float dt = k1.time - k0.time;
            if (dt <= 0f)
                return k1.value;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent))
                return k0.value;
            float s = (time - k0.time) / dt;
            float s2 = s * s;
            float s3 = s2 * s;
            return (2f * s3 - 3f * s2 + 1f) * k0.value
                + (s3 - 2f * s2 + s) * dt * k0.outTangent
                + (-2f * s3 + 3f * s2) * k1.value
                + (s3 - s2) * dt * k1.inTangent;
        }

        // Sets both tangents of the key to the mean slope towards its neighbours.
        public void SmoothTangents(int index, float weight)
        {
            if (index < 0 || index >= m_Keys.Length)
                return;
            Keyframe k = m_Keys[index];
            float slope = 0f;
            int count = 0;
            if (index > 0 && k.time > m_Keys[index - 1].time)
            {
                slope += (k.value - m_Keys[index - 1].value) / (k.time - m_Keys[index - 1].time);
                count++;
            }
            if (index < m_Keys.Length - 1 && m_Keys[index + 1].time > k.time)
            {
                slope += (m_Keys[index + 1].value - k.value) / (m_Keys[index + 1].time - k.time);
                count++;
            }
            if (count > 0)
                slope /= count;
            k.inTangent = slope;
            k.outTangent = slope;
            m_Keys[index] = k;
        }
    }
}
