using UnityEngine;

/// <summary>
/// A sound that plays: its audio clip (null while none is loaded) and the seconds it waits before
/// it starts.
/// </summary>
public class SoundClip
{
    public AudioClip Audioclip = null;
    public float m_delay = 0f;
}
