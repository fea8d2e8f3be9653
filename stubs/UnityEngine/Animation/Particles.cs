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

        public struct MinMaxCurve
        {
            public float constant { get; set; }
        }

        public struct MainModule
        {
            internal ParticleSystem m_System;

            public ParticleSystemSimulationSpace simulationSpace
            {
                get { return m_System.m_SimulationSpace; }
                set { m_System.m_SimulationSpace = value; }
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

        public void Play() { m_Playing = true; }
    }
}
