using UnityEngine;

/// <summary>
/// Plays the effect named effName under this object each time the object is enabled. Changing
/// effName and enabling the object again plays the new effect.
/// </summary>
public class UIPlayEffect : MonoBehaviour
{
    public string effName;

    private GameObject m_Effect;
    private string m_LoadedName;
    private bool m_bPlaying = false;

    void OnEnable()
    {
        Play();
    }

    void OnDisable()
    {
        m_bPlaying = false;
    }

    public void Play()
    {
        if (string.IsNullOrEmpty(effName))
        {
            return;
        }
        if (m_Effect == null || m_LoadedName != effName)
        {
            if (m_Effect != null)
            {
                Destroy(m_Effect);
            }
            m_Effect = AssetManager.LoadObj("Effect/" + effName, transform);
            m_LoadedName = effName;
        }
        else
        {
            // Turned off first so the effect starts over.
            m_Effect.SetActive(false);
        }
        if (m_Effect == null)
        {
            return;
        }
        m_Effect.SetActive(true);
        m_bPlaying = true;
    }

    public void Stop()
    {
        if (m_Effect != null)
        {
            m_Effect.SetActive(false);
        }
        m_bPlaying = false;
    }

    public bool IsPlaying()
    {
        return m_bPlaying;
    }
}
