// Stand-in for the engine's coroutine handle and yield instructions: EngineLoop resumes a coroutine when what it waits for is over.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal IEnumerator m_Root;
        internal string m_MethodName;
        internal object m_Waiting;
        internal float m_ResumeTime;
        internal int m_StepFrame;
        internal bool m_Done;

        internal Coroutine() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSecondsRealtime(float time) { m_Seconds = time; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    // a load or download that a coroutine can wait on
    public class AsyncOperation : YieldInstruction, IEngineWait
    {
        volatile bool m_IsDone;

        internal void Finish() { m_IsDone = true; }
        internal bool Done { get { return m_IsDone; } }
        bool IEngineWait.KeepWaiting { get { return !m_IsDone; } }
    }

    // what a coroutine may wait on until it is done (downloads, scene and asset loads)
    internal interface IEngineWait
    {
        bool KeepWaiting { get; }
    }
}
