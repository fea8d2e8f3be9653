/*
 * Plays every UITweener under this object, including those on inactive children, as one group and
 * calls onFinish once all of them have stopped. Tweens are disabled in Awake and only enabled by
 * Play, so they stay still until played. OnEnable plays the group automatically when autoPlay is
 * set.
 */
using System;
using System.Linq;
using UnityEngine;

public class TweenGroup : MonoBehaviour
{
    public bool autoPlay;
    private UITweener[] m_Tweens;
    public Action onFinish;

    /// <summary>
    /// The list is collected once and cached, so tweens added under the object later are not
    /// included.
    /// </summary>
    public UITweener[] tweens
    {
        get
        {
            if (m_Tweens == null)
            {
                m_Tweens = GetComponentsInChildren<UITweener>(true);
            }
            return m_Tweens;
        }
    }

    private void Awake()
    {
        if (tweens != null)
        {
            foreach (UITweener tween in tweens)
            {
                // 一旦在Awake里调用Play，会导致所有UITween播放为残留的位置
                // 最开始要Disable，Play的时候再Enable
                tween.enabled = false;
            }
        }
    }

    private void OnEnable() 
    {
        if (autoPlay)
        {
            Play();
        }
    }

    public void Play(bool forward = true)
    {
        if (tweens == null)
        {
            OnTweenFinish();
            return;
        }

        foreach (UITweener tween in tweens)
        {
            tween.enabled = true;
            tween.Play(forward);
            tween.ResetToBeginning();
            tween.Play(forward);
            // Each tween reports to OnTweenFinish, which fires onFinish only when IsFinish sees
            // every tween disabled, so the group finishes with its last tween.
            tween.SetOnFinished(OnTweenFinish);
        }
    }

    public void ResetToBeginning(bool forward = true)
    {
        if (tweens == null)
            return;

        foreach (UITweener tween in tweens)
        {
            tween.ResetToBeginning(forward);
        }
    }

    // 播放Tween后需要进行的回调
    private void OnTweenFinish()
    {
        if (IsFinish() && onFinish != null)
        {
            onFinish();
        }
    }

    // 是否播放完成 可重载此函数
    public virtual bool IsFinish()
    {
        return tweens.All(tween => !tween.enabled);
    }
}
