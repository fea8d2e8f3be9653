using System.Collections.Generic;
using Games;
using UnityEngine;

/// <summary>
/// The game's sound (GameManager.SoundManager): one background music, one "real" sound (a voice
/// line, at most one at a time) and any number of sound effects, each named by its Tab_Sounds id.
/// The manager keeps what plays, the volumes and the switches; there is no sound device here, so
/// a sound plays until it is stopped or replaced.
/// </summary>
public partial class SoundManager : MonoBehaviour
{
    // logs the pitch that the game speed gives the voices
    public static bool PitchDebug = false;

    public float m_bgmVolume = 1f;
    public float m_sfxVolume = 1f;
    public float m_chatVoiceVolume = 1f;
    public bool EnableBGM = true;
    private bool m_EnableSFX = true;
    public bool EnableChatVoice = true;

    private int m_CurBGMSoundId = -1;
    private int m_CurRealSoundId = -1;
    private float m_RealSoundPitch = 1f;
    // the music that fades out, and the seconds left
    private float m_BGMFadeOut = 0f;
    private HashSet<int> m_PlayingEffects = new HashSet<int>();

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

    #region music
    public void PlayBGMusic(int soundId, float fadeOutTime, float fadeInTime)
    {
        m_CurBGMSoundId = soundId;
        m_BGMFadeOut = 0f;
        LogModule.DebugLog("SoundManager: music " + soundId);
    }

    // the music fades out over fadeTime seconds
    public void StopBGM(float fadeTime)
    {
        if (fadeTime <= 0f)
        {
            m_CurBGMSoundId = -1;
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
        m_PlayingEffects.Add(soundId);
        return true;
    }

    public void StopSoundEffect(int soundId)
    {
        m_PlayingEffects.Remove(soundId);
    }

    public void StopAllSoundEffect()
    {
        m_PlayingEffects.Clear();
    }

    public bool IsSoundEffectPlaying(int soundId)
    {
        return m_PlayingEffects.Contains(soundId);
    }

    // one of the sounds of a random sound group, picked by the rows' chances, played as the kind
    public void PlayRandomSound(int randomSoundId, Games.GlobeDefine.SOUND_TYPE soundType)
    {
        List<Games.Table.Tab_RandomSounds> rows = Games.Table.TableManager.GetRandomSoundsByID(randomSoundId);
        if (rows == null || rows.Count == 0)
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
        if (null != GameManager.SoundManager)
        {
            GameManager.SoundManager.PlaySoundEffect(soundId);
        }
    }
    #endregion

    #region voice
    public bool PlayRealSound(int soundId, bool bLoop = false)
    {
        if (soundId < 0)
        {
            return false;
        }
        m_CurRealSoundId = soundId;
        m_RealSoundPitch = 1f;
        return true;
    }

    public void StopRealSound()
    {
        m_CurRealSoundId = -1;
    }

    public int GetCurRealSoundId()
    {
        return m_CurRealSoundId;
    }

    public bool IsRealSoundPlaying()
    {
        return m_CurRealSoundId >= 0;
    }

    // the voice follows the game's speed
    public void SpeedCurRealSound(float speed)
    {
        m_RealSoundPitch = speed;
        if (PitchDebug)
        {
            LogModule.DebugLog("SoundManager: voice pitch " + speed);
        }
    }
    #endregion

    void Update()
    {
        if (m_BGMFadeOut > 0f)
        {
            m_BGMFadeOut -= Time.deltaTime;
            if (m_BGMFadeOut <= 0f)
            {
                m_CurBGMSoundId = -1;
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
