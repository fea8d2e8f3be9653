// Stand-in for the engine's legacy Animation: clips and states with their play time; a state plays for its clip's length and then stops. Nothing moves.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4,
    }

    public enum AnimationCullingType
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1,
    }

    public sealed class AnimationClip : Object
    {
        // missing art: a clip that comes from nowhere lasts no time
        public float length { get; internal set; }
        internal bool m_Loop;

        /// <summary>
        /// Empty: Unity poses the given object as the clip stands at that time.
        /// </summary>
        public void SampleAnimation(GameObject go, float time) { }
    }

    public sealed class AnimationState
    {
        internal AnimationClip m_Clip;
        internal bool m_Playing;

        public string name { get; set; }
        public bool enabled { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public float weight { get; set; }
        public float length { get { return m_Clip != null ? m_Clip.length : 0f; } }

        public float normalizedTime
        {
            get { return length > 0f ? time / length : 0f; }
            set { time = value * length; }
        }
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        readonly List<string> m_Queue = new List<string>();
        internal bool m_AutoPlayed;

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public AnimationCullingType cullingType { get; set; }

        public AnimationState this[string name] { get { return Find(name); } }

        AnimationState Find(string name)
        {
            foreach (AnimationState s in m_States)
                if (s.name == name) return s;
            return null;
        }

        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

        public void AddClip(AnimationClip clip, string newName)
        {
            AnimationState s = Find(newName);
            if (s == null)
            {
                s = new AnimationState();
                s.name = newName;
                m_States.Add(s);
            }
            s.m_Clip = clip;
            if (this.clip == null) this.clip = clip;
        }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = Find(name);
            return s != null ? s.m_Clip : null;
        }

        public bool isPlaying
        {
            get
            {
                foreach (AnimationState s in m_States)
                    if (s.m_Playing) return true;
                return false;
            }
        }

        public bool IsPlaying(string name)
        {
            AnimationState s = Find(name);
            return s != null && s.m_Playing;
        }

        public bool Play() { return clip != null && Play(StateOf(clip).name, PlayMode.StopSameLayer); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = Find(animation);
            if (s == null) return false;
            // Every state is halted whatever the mode, where Unity with StopSameLayer stops only
            // the states on the same layer.
            foreach (AnimationState other in m_States) Halt(other);
            s.enabled = true;
            s.weight = 1f;
            s.time = 0f;
            s.m_Playing = true;
            EngineLoop.Animate(this);
            return true;
        }

        AnimationState StateOf(AnimationClip c)
        {
            foreach (AnimationState s in m_States)
                if (s.m_Clip == c) return s;
            AddClip(c, c.name);
            return Find(c.name);
        }

        /// <summary>
        /// Starts the named state at once with no blend, where Unity fades over 0.3 seconds by
        /// default.
        /// </summary>
        public void CrossFade(string animation) { Play(animation); }

        /// <summary>
        /// Queues by name and returns the named state itself; Unity returns a new queued copy of
        /// the state and fades into it.
        /// </summary>
        public AnimationState CrossFadeQueued(string animation)
        {
            AnimationState s = Find(animation);
            if (s == null) return null;
            if (isPlaying) m_Queue.Add(animation);
            else Play(animation);
            return s;
        }

        public void Stop()
        {
            m_Queue.Clear();
            foreach (AnimationState s in m_States) { Halt(s); s.time = 0f; }
        }

        static void Halt(AnimationState s)
        {
            s.m_Playing = false;
            s.enabled = false;
        }

        public void Rewind() { foreach (AnimationState s in m_States) s.time = 0f; }
        public void Rewind(string name)
        {
            AnimationState s = Find(name);
            if (s != null) s.time = 0f;
        }

        /// <summary>
        /// Does nothing: Unity poses the object at the states' current times.
        /// </summary>
        public void Sample() { }

        // one frame of play time; false once nothing plays
        internal bool Advance(float dt)
        {
            if (m_Destroyed || !isActiveAndEnabled) return !m_Destroyed && isPlaying;
            foreach (AnimationState s in m_States)
            {
                if (!s.m_Playing) continue;
                s.time += dt * s.speed;
                if (s.m_Clip != null && s.m_Clip.m_Loop) continue;
                if (s.time >= s.length || s.time < 0f) Halt(s);
            }
            if (!isPlaying && m_Queue.Count > 0)
            {
                string next = m_Queue[0];
                m_Queue.RemoveAt(0);
                Play(next);
            }
            return isPlaying;
        }
    }
}
