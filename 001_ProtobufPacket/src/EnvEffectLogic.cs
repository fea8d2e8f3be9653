/*
 * Shows and hides full-screen effect objects from an inspector array indexed by SCREEN_EFFECT. It
 * does this either directly or for a timed span run by a coroutine recorded per object. A partial
 * Reset skips the timed objects, and OnDisable hides them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class EnvEffectLogic : MonoBehaviour
{
    public GameObject[] m_ScreenEffects;

    /// <summary>
    /// Holds the timer coroutine for each effect object. Entries stay after the coroutine ends,
    /// until OnDisable or Reset(true) clears them.
    /// </summary>
    private Dictionary<GameObject, Coroutine> m_RunningAutoResetEffect = new Dictionary<GameObject, Coroutine>();

    void OnDisable()
    {
        foreach (var obj in m_RunningAutoResetEffect)
        {
            obj.Key.SetActive(false);
        }
        m_RunningAutoResetEffect.Clear();
    }

    public void Reset(bool clearAll = false)
    {
        for (int i = 0; i < m_ScreenEffects.Length; ++i)
        {
            if (null == m_ScreenEffects[i])
                continue;

            var obj = m_ScreenEffects[i];
            if (!clearAll && m_RunningAutoResetEffect.ContainsKey(obj))
                continue;
            obj.SetActive(false);
        }

        if (clearAll)
        {
            m_RunningAutoResetEffect.Clear();
            StopAllCoroutines();
        }
    }

    public void SetEffect(Games.GlobeDefine.SCREEN_EFFECT type, bool bShow)
    {
        var effect = GetEffect(type);
        if (null == effect)
            return;
        effect.SetActive(bShow);
    }

    GameObject GetEffect(Games.GlobeDefine.SCREEN_EFFECT type)
    {
        int index = (int)type;
        // Only indices 0 to 4 that also fit the array resolve. Any other index returns null, and
        // the setters then do nothing.
        if (index < 0 || index >= 5 || index >= m_ScreenEffects.Length)
            return null;

        return m_ScreenEffects[index];
    }

    public void SetEffect(Games.GlobeDefine.SCREEN_EFFECT type, bool bShow, float liveTime)
    {
        var effect = GetEffect(type);
        if (null == effect)
            return;

        Coroutine cor;
        // A running timer on the same object is stopped and the object hidden first, so the new
        // timer starts from a known state.
        if (m_RunningAutoResetEffect.TryGetValue(effect, out cor))
        {
            effect.SetActive(false);
            StopCoroutine(cor);
        }
        m_RunningAutoResetEffect[effect] = StartCoroutine(_DelaySet(type, bShow, liveTime));
    }

    /// <summary>
    /// Applies bShow at once and the opposite after liveTime seconds; for example, true with 2
    /// shows the effect now and hides it two seconds later.
    /// </summary>
    IEnumerator _DelaySet(Games.GlobeDefine.SCREEN_EFFECT type, bool bShow, float liveTime)
    {
        SetEffect(type, bShow);
        yield return new WaitForSeconds(liveTime);
        SetEffect(type, !bShow);
    }
}
