// Stand-in for the engine's UnityEvent and EventTrigger: listeners kept and called for real; no pointer ever raises an event here.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> m_Listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) { m_Listeners.Add(call); }

        /// <summary>
        /// Internal here but public in the engine; only listeners added through AddListener are
        /// called, with none of the serialized ones the engine's event also keeps.
        /// </summary>
        internal void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in m_Listeners.ToArray()) call(arg0);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public enum EventTriggerType
    {
        PointerEnter = 0,
        PointerExit = 1,
        PointerDown = 2,
        PointerUp = 3,
        PointerClick = 4,
    }

    public class BaseEventData
    {
    }

    public class EventTrigger : MonoBehaviour
    {
        [Serializable]
        public class TriggerEvent : Events.UnityEvent<BaseEventData>
        {
        }

        [Serializable]
        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        List<Entry> m_Delegates;

        public List<Entry> triggers
        {
            get { if (m_Delegates == null) m_Delegates = new List<Entry>(); return m_Delegates; }
            set { m_Delegates = value; }
        }
    }
}

namespace UnityEngine.Video
{
    public enum VideoSource
    {
        VideoClip = 0,
        Url = 1,
    }

    public enum VideoRenderMode
    {
        CameraFarPlane = 0,
        CameraNearPlane = 1,
    }

    public enum VideoAudioOutputMode
    {
        None = 0,
        AudioSource = 1,
    }

    // no video is decoded here: a prepared clip has no frames, so playing it reaches its end on the next frame
    public sealed class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);

        public event EventHandler loopPointReached;

        public VideoSource source { get; set; }
        public string url { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool waitForFirstFrame { get; set; } = true;
        public VideoAudioOutputMode audioOutputMode { get; set; }
        public VideoRenderMode renderMode { get; set; }
        public Camera targetCamera { get; set; }
        public bool isPrepared { get; private set; }
        public ulong frameCount { get { return 0; } }
        public float frameRate { get { return 0f; } }
        public double time { get; set; }
        bool m_Playing;

        public void SetTargetAudioSource(ushort trackIndex, AudioSource source) { }

        /// <summary>
        /// Done at once here; in the engine preparing takes time, and isPrepared turns true only
        /// later.
        /// </summary>
        public void Prepare() { isPrepared = true; }

        public void Play()
        {
            isPrepared = true;
            m_Playing = true;
            EngineLoop.NextFrame(() =>
            {
                if (!m_Playing || m_Destroyed) return;
                m_Playing = false;
                if (loopPointReached != null) loopPointReached(this);
            });
        }

        public void Pause() { m_Playing = false; }
    }
}
