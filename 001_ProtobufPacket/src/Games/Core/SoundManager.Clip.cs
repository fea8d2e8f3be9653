using SoundClipPools;
using UnityEngine;

// The sound calls that tell the caller when the sound starts, and the clips that play.
public partial class SoundManager
{
    private SoundClip m_LastClip = null;
    private int m_LastClipId = -1;

    public void PlaySoundEffect(int soundId, float volume, SoundClipParam.OnSoundEffectPlay onPlay, bool bLoop = false)
    {
        if (PlayEffect(soundId, volume, bLoop))
        {
            OnClipPlay(soundId, onPlay);
        }
    }

    public bool PlayRealSound(int soundId, bool bLoop, SoundClipParam.OnSoundEffectPlay onPlay)
    {
        if (!PlayRealSound(soundId, bLoop))
        {
            return false;
        }
        OnClipPlay(soundId, onPlay);
        return true;
    }

    private void OnClipPlay(int soundId, SoundClipParam.OnSoundEffectPlay onPlay)
    {
        m_LastClip = new SoundClip();
        m_LastClipId = soundId;
        if (null != onPlay)
        {
            onPlay(soundId);
        }
    }

    // the clip of a sound that is playing, or null
    public SoundClip GetSoundClipExist(int soundId)
    {
        if (null != m_LastClip && m_LastClipId == soundId)
        {
            return m_LastClip;
        }
        return null;
    }
}
