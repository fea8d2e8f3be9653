// Stand-in for the engine's ParticleSystem: keeps its settings and play state; emits nothing.
namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace
    {
        Local = 0,
        World = 1,
    }

    public sealed class ParticleSystem : Component
    {
        internal ParticleSystemSimulationSpace m_SimulationSpace;
        internal float m_RateOverTime = 10f;
        internal bool m_Playing;
        internal bool m_StartRotation3D;
        internal Vector3 m_StartRotation;

        public struct MinMaxCurve
        {
            public float constant { get; set; }

            /// <summary>
            /// Only the constant mode exists here; Unity's MinMaxCurve can also hold curves or a
            /// random range.
            /// </summary>
            public static implicit operator MinMaxCurve(float constant)
            {
                MinMaxCurve c = new MinMaxCurve();
                c.constant = constant;
                return c;
            }
        }

        public struct MainModule
        {
            internal ParticleSystem m_System;

            public ParticleSystemSimulationSpace simulationSpace
            {
                get { return m_System.m_SimulationSpace; }
                set { m_System.m_SimulationSpace = value; }
            }

            public bool startRotation3D
            {
                get { return m_System.m_StartRotation3D; }
                set { m_System.m_StartRotation3D = value; }
            }

            public MinMaxCurve startRotationX
            {
                get { return m_System.m_StartRotation.x; }
                set { m_System.m_StartRotation.x = value.constant; }
            }

            public MinMaxCurve startRotationY
            {
                get { return m_System.m_StartRotation.y; }
                set { m_System.m_StartRotation.y = value.constant; }
            }

            public MinMaxCurve startRotationZ
            {
                get { return m_System.m_StartRotation.z; }
                set { m_System.m_StartRotation.z = value.constant; }
            }
        }

        public struct EmissionModule
        {
            internal ParticleSystem m_System;

            public MinMaxCurve rateOverTime
            {
                get { MinMaxCurve c = new MinMaxCurve(); c.constant = m_System.m_RateOverTime; return c; }
                set { m_System.m_RateOverTime = value.constant; }
            }
        }

        public MainModule main { get { MainModule m = new MainModule(); m.m_System = this; return m; } }
        public EmissionModule emission { get { EmissionModule e = new EmissionModule(); e.m_System = this; return e; } }

        /// <summary>
        /// Only sets the flag: nothing is emitted and child systems are not started, where Unity's
        /// Play starts children too by default.
        /// </summary>
        public void Play() { m_Playing = true; }
    }
}
