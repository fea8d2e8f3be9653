/*
 * Plays a list of timed effect groups from coroutines. Play starts one coroutine per entry in
 * m_lineData. Each coroutine waits its delay, activates and plays its objects, particle systems
 * and animations, and may hide them again after its duration. Stop halts every stored coroutine
 * and hides all groups, and Init is just a reset through Stop. Started coroutine handles are kept
 * in cors, which only Stop empties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EffectTimeLine : MonoBehaviour
{
    [Serializable]
    public class Effects
    {
        /// <summary>
        /// Seconds YieldPlay waits before showing this group; with 0.5 here and m_DurTime 1, the
        /// group appears at 0.5 s and is hidden at 1.5 s.
        /// </summary>
        [CustomLabel("延迟时间")] public float m_yieldTime = 0.0f;
        [CustomLabel("需要显示的模型")] public GameObject[] m_objs;
        [CustomLabel("需要显示的特效（ParticleSystem）")] public ParticleSystem[] m_pSyss;
        [CustomLabel("需要播放的动作")] public Animation[] m_Anim;
        /// <summary>
        /// Only values above zero schedule a hide; the default -1 leaves the group shown until Stop
        /// is called.
        /// </summary>
        [CustomLabel("持续时间, 时间到后会隐藏， 0以及小于0表示一直显示。")] public float m_DurTime = -1.0f;
    }

    [CustomLabel("显示项")] public Effects[] m_lineData;
    [CustomLabel("占用总时间")] public float m_allTime = 2.0f;

    List<Coroutine> cors = new List<Coroutine>();
    public void Init()
    {
        Stop();
    }
    public void Play()
    {
        for (int i = 0; i < m_lineData.Length; i++)
        {
            cors.Add( StartCoroutine(YieldPlay(m_lineData[i])));
        }
    }
    public void Stop()
    {
        for (int i = 0; i < cors.Count; i++)
        {
            if (cors[i] != null)
            {
                StopCoroutine(cors[i]);
            }
        }

        cors.Clear();

        for (int i = 0; i < m_lineData.Length; i++)
        {
            Stop(m_lineData[i]);
        }
    }

    IEnumerator YieldPlay(Effects effects)
    {
        if (effects == null)
            yield break;
       
        yield return new WaitForSeconds(effects.m_yieldTime);

        for (int k = 0; k < effects.m_objs.Length; k++)
        {
            if(effects.m_objs[k] != null)
                effects.m_objs[k].SetActive(true);
        }

        for (int k = 0; k < effects.m_pSyss.Length; k++)
        {
            if (effects.m_pSyss[k] != null)
            {
                effects.m_pSyss[k].gameObject.SetActive(true);
                effects.m_pSyss[k].Play();
            }
        }

        for (int k = 0; k < effects.m_Anim.Length; k++)
        {
            if (effects.m_Anim[k] != null)
            {
                effects.m_Anim[k].gameObject.SetActive(true);
                effects.m_Anim[k].Play();
            }
        }

        if (effects.m_DurTime > 0.0f)
        {
            yield return new WaitForSeconds(effects.m_DurTime);
            Stop(effects);
        }
        yield return null;

    }

    public void Stop(Effects effects)
    {
        // 隐藏操作
        for (int k = 0; k < effects.m_objs.Length; k++)
        {
            if (effects.m_objs[k] != null)
                effects.m_objs[k].SetActive(false);
        }

        for (int k = 0; k < effects.m_pSyss.Length; k++)
        {
            if (effects.m_pSyss[k] != null)
            {
                effects.m_pSyss[k].gameObject.SetActive(false);
            }
        }

        for (int k = 0; k < effects.m_Anim.Length; k++)
        {
            if (effects.m_Anim[k] != null)
            {
                // Sampling the clip at time 0 puts the object back in its first-frame pose before
                // it is stopped and hidden, so the next Play starts from that pose.
                effects.m_Anim[k].clip.SampleAnimation(effects.m_Anim[k].gameObject, 0.0f);
                effects.m_Anim[k].Stop();
                effects.m_Anim[k].gameObject.SetActive(false);
            }
        }
    }

    public bool IsPlaying()
    {
        // Handles leave cors only through Stop, so this reports whether Play has run since the
        // last Stop rather than whether any coroutine is still running.
        for (int i = 0; i < cors.Count; i++)
        {
            if (cors[i] != null)
            {
                return true;
            }
        }

        return false;
    }
}
