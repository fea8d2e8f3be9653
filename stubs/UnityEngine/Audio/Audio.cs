// Stand-in for the engine's audio: sources and the listener keep their values; no sound is made.
namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1f;
        public bool playOnAwake { get; set; } = true;
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    // a sound asset: kept, never played
    public class AudioClip : Object
    {
        // seconds; no sound is decoded here, so a loaded clip is silent and has no length
        public float length { get; internal set; }
    }
}
