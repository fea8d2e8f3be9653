using System.Collections.Generic;
using Games;
using UnityEngine;

/// <summary>
/// The game's sound (GameManager.SoundManager): one background music, one "real" sound (a voice
/// line, at most one at a time) and any number of sound effects, each an AudioSource on the
/// manager's object. A sound is the clip "Sound/" + its id. The music and the effects can be
/// switched off; the volumes come from the settings.
/// </summary>
public partial class SoundManager : MonoBehaviour
{
    // logs the pitch that the game speed gives the voices
    public static bool PitchDebug = false;
    private const string SOUND_PATH = "Sound/";

    public float m_bgmVolume = 1f;
    public float m_sfxVolume = 1f;
    public float m_chatVoiceVolume = 1f;
    private bool m_EnableBGM = true;
    private bool m_EnableSFX = true;
    public bool EnableChatVoice = true;

    private AudioSource m_BGMSource = null;
    private AudioSource m_RealSource = null;
    private int m_CurBGMSoundId = -1;
    private int m_CurRealSoundId = -1;
    private float m_BGMFadeOut = 0f;
    private Dictionary<int, AudioSource> m_Effects = new Dictionary<int, AudioSource>();

    public bool EnableBGM
    {
        get { return m_EnableBGM; }
        set
        {
            m_EnableBGM = value;
            if (null != m_BGMSource)
            {
                m_BGMSource.mute = !value;
            }
        }
    }

    public bool EnableSFX
    {
        get { return m_EnableSFX; }
        set
        {
            m_EnableSFX = value;
            if (!value)
            {
                StopAllSoundEffect();
            }
        }
    }

    private AudioClip LoadClip(int soundId)
    {
        AudioClip clip = Resources.Load<AudioClip>(SOUND_PATH + soundId);
        if (null == clip)
        {
            LogModule.WarningLog("SoundManager: no sound " + soundId);
        }
        return clip;
    }

    private AudioSource NewSource()
    {
        return gameObject.AddComponent<AudioSource>();
    }

    #region music
    public void PlayBGMusic(int soundId, float fadeOutTime, float fadeInTime)
    {
        if (soundId == m_CurBGMSoundId && null != m_BGMSource && m_BGMSource.isPlaying)
        {
            return;
        }
        m_CurBGMSoundId = soundId;
        m_BGMFadeOut = 0f;
        if (null == m_BGMSource)
        {
            m_BGMSource = NewSource();
        }
        m_BGMSource.Stop();
        m_BGMSource.clip = LoadClip(soundId);
        m_BGMSource.loop = true;
        m_BGMSource.mute = !m_EnableBGM;
        m_BGMSource.volume = m_bgmVolume;
        if (null != m_BGMSource.clip)
        {
            m_BGMSource.Play();
        }
    }

    // the music fades out over fadeTime seconds
    public void StopBGM(float fadeTime)
    {
        m_CurBGMSoundId = -1;
        if (null == m_BGMSource)
        {
            return;
        }
        if (fadeTime <= 0f)
        {
            m_BGMSource.Stop();
            return;
        }
        m_BGMFadeOut = fadeTime;
    }

    public int GetCurBGMSoundId()
    {
        return m_CurBGMSoundId;
    }

    public void OnBGMVolumnChange(float volume)
    {
        m_bgmVolume = volume;
        if (null != m_BGMSource)
        {
            m_BGMSource.volume = volume;
        }
    }
    #endregion

    #region effects
    public void PlaySoundEffect(int soundId, float volume = 1f)
    {
        PlayEffect(soundId, volume, false);
    }

    private bool PlayEffect(int soundId, float volume, bool bLoop)
    {
        if (!m_EnableSFX || soundId < 0)
        {
            return false;
        }
        AudioClip clip = LoadClip(soundId);
        if (null == clip)
        {
            return false;
        }
        AudioSource source;
        if (!m_Effects.TryGetValue(soundId, out source) || null == source)
        {
            source = NewSource();
            m_Effects[soundId] = source;
        }
        source.clip = clip;
        source.loop = bLoop;
        source.volume = volume * m_sfxVolume;
        source.Play();
        return true;
    }

    public void StopSoundEffect(int soundId)
    {
        AudioSource source;
        if (m_Effects.TryGetValue(soundId, out source) && null != source)
        {
            source.Stop();
        }
    }

    public void StopAllSoundEffect()
    {
        foreach (AudioSource source in m_Effects.Values)
        {
            if (null != source)
            {
                source.Stop();
            }
        }
    }

    public bool IsSoundEffectPlaying(int soundId)
    {
        AudioSource source;
        return m_Effects.TryGetValue(soundId, out source) && null != source && source.isPlaying;
    }

    private static Dictionary<int, List<Games.Table.Tab_RandomSounds>> m_RandomSounds = null;

    // one of the sounds of a random sound group, picked by the rows' chances, played as the kind
    public void PlayRandomSound(int randomSoundId, Games.GlobeDefine.SOUND_TYPE soundType)
    {
        if (null == m_RandomSounds)
        {
            m_RandomSounds = new Dictionary<int, List<Games.Table.Tab_RandomSounds>>();
            Games.Table.Tab_RandomSounds.LoadTable(m_RandomSounds);
        }
        List<Games.Table.Tab_RandomSounds> rows;
        if (!m_RandomSounds.TryGetValue(randomSoundId, out rows) || rows.Count == 0)
        {
            return;
        }
        int total = 0;
        foreach (Games.Table.Tab_RandomSounds row in rows)
        {
            total += row.Chance;
        }
        int pick = Random.Range(0, total);
        foreach (Games.Table.Tab_RandomSounds row in rows)
        {
            pick -= row.Chance;
            if (pick < 0)
            {
                if (soundType == Games.GlobeDefine.SOUND_TYPE.BGM)
                {
                    PlayBGMusic(row.SoundID, 0f, 0f);
                }
                else if (soundType == Games.GlobeDefine.SOUND_TYPE.RS)
                {
                    PlayRealSound(row.SoundID);
                }
                else
                {
                    PlaySoundEffect(row.SoundID);
                }
                return;
            }
        }
    }

    public void OnSFXVolumnChange(float volume)
    {
        m_sfxVolume = volume;
    }

    public void OnChatVoiceVolumnChange(float volume)
    {
        m_chatVoiceVolume = volume;
    }

    // a sound at a place of the scene: a skill's hit, or another object's effect
    public static void PlaySoundAtPosForSkill(int soundId, Vector3 pos)
    {
        PlaySoundAtPos(soundId, pos);
    }

    public static void PlaySoundAtPosForOther(int soundId, Vector3 pos)
    {
        PlaySoundAtPos(soundId, pos);
    }

    private static void PlaySoundAtPos(int soundId, Vector3 pos)
    {
        SoundManager mgr = GameManager.SoundManager;
        if (null == mgr || !mgr.m_EnableSFX)
        {
            return;
        }
        AudioClip clip = mgr.LoadClip(soundId);
        if (null != clip)
        {
            AudioSource.PlayClipAtPoint(clip, pos, mgr.m_sfxVolume);
        }
    }
    #endregion

    #region voice
    public bool PlayRealSound(int soundId, bool bLoop = false)
    {
        StopRealSound();
        AudioClip clip = LoadClip(soundId);
        if (null == clip)
        {
            return false;
        }
        if (null == m_RealSource)
        {
            m_RealSource = NewSource();
        }
        m_CurRealSoundId = soundId;
        m_RealSource.clip = clip;
        m_RealSource.loop = bLoop;
        m_RealSource.volume = m_chatVoiceVolume;
        m_RealSource.pitch = 1f;
        m_RealSource.Play();
        return true;
    }

    public void StopRealSound()
    {
        m_CurRealSoundId = -1;
        if (null != m_RealSource)
        {
            m_RealSource.Stop();
        }
    }

    public int GetCurRealSoundId()
    {
        return IsRealSoundPlaying() ? m_CurRealSoundId : -1;
    }

    public bool IsRealSoundPlaying()
    {
        return null != m_RealSource && m_CurRealSoundId >= 0 && m_RealSource.isPlaying;
    }

    // the voice follows the game's speed
    public void SpeedCurRealSound(float speed)
    {
        if (null == m_RealSource)
        {
            return;
        }
        m_RealSource.pitch = speed;
        if (PitchDebug)
        {
            LogModule.DebugLog("SoundManager: voice pitch " + speed);
        }
    }
    #endregion

    void Update()
    {
        if (m_BGMFadeOut > 0f && null != m_BGMSource)
        {
            m_BGMSource.volume = Mathf.MoveTowards(m_BGMSource.volume, 0f, m_bgmVolume * Time.deltaTime / m_BGMFadeOut);
            if (m_BGMSource.volume <= 0f)
            {
                m_BGMSource.Stop();
                m_BGMFadeOut = 0f;
            }
        }
    }
}

public static partial class GameManager
{
    public static SoundManager SoundManager { get; private set; }

    static partial void InitSoundManager(GameObject host)
    {
        SoundManager = host.AddComponent<SoundManager>();
    }
}
