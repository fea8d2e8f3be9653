// Stand-in for the engine's AnimationCurve, Keyframe and Gradient: evaluated for real (Hermite curves, linear colour blends).
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Keyframe
    {
        float m_Time;
        float m_Value;
        float m_InTangent;
        float m_OutTangent;

        public Keyframe(float time, float value)
        {
            m_Time = time;
            m_Value = value;
            m_InTangent = 0f;
            m_OutTangent = 0f;
        }

        public float time { get { return m_Time; } set { m_Time = value; } }
        public float value { get { return m_Value; } set { m_Value = value; } }
        public float inTangent { get { return m_InTangent; } set { m_InTangent = value; } }
        public float outTangent { get { return m_OutTangent; } set { m_OutTangent = value; } }
    }

    [Serializable]
    public class AnimationCurve
    {
        Keyframe[] m_Keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            m_Keys = keys != null ? (Keyframe[])keys.Clone() : new Keyframe[0];
            Array.Sort(m_Keys, (a, b) => a.time.CompareTo(b.time));
        }

        public AnimationCurve() : this(new Keyframe[0]) { }

        public Keyframe[] keys
        {
            get { return (Keyframe[])m_Keys.Clone(); }
            set { m_Keys = (Keyframe[])value.Clone(); Array.Sort(m_Keys, (a, b) => a.time.CompareTo(b.time)); }
        }

        public int length { get { return m_Keys.Length; } }

        public Keyframe this[int index] { get { return m_Keys[index]; } }

        // clamped outside the keys; cubic Hermite between two keys with their out/in tangents
        public float Evaluate(float time)
        {
            if (m_Keys.Length == 0) return 0f;
            // Both ends always clamp here, where Unity applies the curve's pre- and post-wrap
            // modes beyond the keys, which clamp only by default.
            if (time <= m_Keys[0].time) return m_Keys[0].value;
            Keyframe last = m_Keys[m_Keys.Length - 1];
            if (time >= last.time) return last.value;
            int i = 1;
            while (m_Keys[i].time < time) i++;
            Keyframe k0 = m_Keys[i - 1], k1 = m_Keys[i];
            float dt = k1.time - k0.time;
            if (dt <= 0f) return k1.value;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent)) return k0.value;
            float t = (time - k0.time) / dt;
            float t2 = t * t, t3 = t2 * t;
            float h00 = 2f * t3 - 3f * t2 + 1f;
            float h10 = t3 - 2f * t2 + t;
            float h01 = -2f * t3 + 3f * t2;
            float h11 = t3 - t2;
            // Tangents are never weighted here, as with Unity's unweighted keys.
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }
    }

    [Serializable]
    public class Gradient
    {
        // colour and alpha keys as (time, value); the engine's default is plain white
        internal Color[] m_Colors = { Color.white, Color.white };
        internal float[] m_Times = { 0f, 1f };

        /// <summary>
        /// Colours always blend linearly here; Unity also has a fixed mode and keeps alpha keys
        /// apart from colour keys.
        /// </summary>
        public Color Evaluate(float time)
        {
            if (time <= m_Times[0]) return m_Colors[0];
            for (int i = 1; i < m_Times.Length; i++)
                if (time <= m_Times[i])
                {
                    float span = m_Times[i] - m_Times[i - 1];
                    return Color.Lerp(m_Colors[i - 1], m_Colors[i], span > 0f ? (time - m_Times[i - 1]) / span : 1f);
                }
            return m_Colors[m_Colors.Length - 1];
        }
    }
}
