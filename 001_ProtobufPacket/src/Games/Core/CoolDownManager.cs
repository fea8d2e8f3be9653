using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;

/// <summary>
/// The cooldowns of the player's actions (GameManager.CDManager). SetCoolDown starts one; while it
/// runs, GetCoolDown is true. A cooldown that has run out is dropped at the next frame, so until
/// then GetCoolDown stays true and GetCoolDownEclipseTime gives 0 or less. Cooldowns run on real
/// time, not on the game's (sped up) time.
/// </summary>
public class CoolDownManager : MonoBehaviour
{
    private Dictionary<COOLDOWN_TYPE, float> m_EndTimes = new Dictionary<COOLDOWN_TYPE, float>();
    private List<COOLDOWN_TYPE> m_Ended = new List<COOLDOWN_TYPE>();

    public void SetCoolDown(COOLDOWN_TYPE type, float seconds)
    {
        m_EndTimes[type] = Time.realtimeSinceStartup + seconds;
    }

    // true while the cooldown runs
    public bool GetCoolDown(COOLDOWN_TYPE type)
    {
        return m_EndTimes.ContainsKey(type);
    }

    // the seconds left
    public float GetCoolDownEclipseTime(COOLDOWN_TYPE type)
    {
        float endTime;
        if (!m_EndTimes.TryGetValue(type, out endTime))
        {
            return 0f;
        }
        return endTime - Time.realtimeSinceStartup;
    }

    public void ResetCoolDown(COOLDOWN_TYPE type)
    {
        m_EndTimes.Remove(type);
    }

    void Update()
    {
        float now = Time.realtimeSinceStartup;
        foreach (KeyValuePair<COOLDOWN_TYPE, float> pair in m_EndTimes)
        {
            if (pair.Value <= now)
            {
                m_Ended.Add(pair.Key);
            }
        }
        foreach (COOLDOWN_TYPE type in m_Ended)
        {
            m_EndTimes.Remove(type);
        }
        m_Ended.Clear();
    }
}

public static partial class GameManager
{
    public static CoolDownManager CDManager { get; private set; }

    static partial void InitCDManager(GameObject host)
    {
        CDManager = host.AddComponent<CoolDownManager>();
    }
}
