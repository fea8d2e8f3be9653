/*
 * Fills a circular sprite from nCurTime to nTimeAll using unscaled time, so the fill keeps running
 * when Time.timeScale changes, and calls onProgressFull once when full. The alpha and scale tweens
 * get delays so they finish as the countdown ends.
 */
using UnityEngine;

public class UICircleProgress : MonoBehaviour
{
    public delegate void OnProgressFull(UICircleProgress progress);
    public OnProgressFull onProgressFull;

    public UISprite m_Progress;
    public TweenAlpha m_TweenAlpha;
    public TweenScale m_TweenScale;

    private float m_fTime;
    private float m_fTimeAll;
    private bool m_bProgressFull;
    /// <summary>
    /// nCurTime:当前时间
    /// (nTimeAll - nCurTime):倒计时时间
    /// </summary>
    /// <param name="nTimeAll"></param>
    public void SetProgress(float nTimeAll,float nCurTime = 0.0f)
    {
        m_bProgressFull = false;
        m_fTime = nCurTime;
        m_fTimeAll = nTimeAll;
        if (m_TweenAlpha != null)
        {
            // A delay of total minus duration, counted from the reset, makes the tween end at
            // nTimeAll: with 10 s total and a 0.5 s fade, fading starts at 9.5 s.
            m_TweenAlpha.delay = nTimeAll - m_TweenAlpha.duration;
            m_TweenAlpha.ResetToBeginning();
        }

        if(m_TweenScale != null)
        {
            m_TweenScale.delay = nTimeAll - m_TweenScale.duration;
            m_TweenScale.ResetToBeginning();
        }
    }

    void Update()
    {
        if(m_bProgressFull)
        {
            return;
        }

        // A zero or negative total keeps the fill still, which also avoids dividing by zero.
        if(m_fTimeAll <= 0.0f )
        {
            return;
        }
        m_fTime += Time.unscaledDeltaTime;
        m_Progress.fillAmount = m_fTime / m_fTimeAll;

        if(m_fTime >= m_fTimeAll)
        {
            ProgressFull();
        }
    }

    void ProgressFull()
    {
        // Set before the callback so Update stops filling; SetProgress clears it to restart.
        m_bProgressFull = true;
        if (onProgressFull != null)
        {
            onProgressFull(this);
        }
    }
}
