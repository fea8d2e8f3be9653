/*
 * Drives the entry button for limited gifts: the button is shown only while a deadline exists,
 * counts down to it, fades near the end and opens LuckyGiftController on click. Start launches a
 * one-second UpdateCountDownTime. When the stored deadline passes, it calls RefreshLuckyGiftBtn,
 * which asks LuckyGiftTool for the next deadline and hides the button if there is none.
 */
using System;
using UnityEngine;
using Games;

public class LuckyGiftIcon : MonoBehaviour
{
    public GameObject m_LuckyGIft;

    public UILabel m_TimeCountlbl;

    public GameObject m_RedDot;

    private TweenAlpha m_TweenAlpha;

    private long m_GiftTime;

    DateTime time;

    public UIGrid m_Grid;

    #region 刷新CountTime
    void Start()
    {
        m_TweenAlpha = GetComponent<TweenAlpha>();
        
        CancelInvoke("UpdateCountDownTime");
        InvokeRepeating("UpdateCountDownTime", 0f, 1f);
    }

    void UpdateCountDownTime()
    { 
        // While the button is hidden this tick does nothing; only RefreshLuckyGiftBtn can show it
        // again.
        if (m_LuckyGIft.activeInHierarchy)
        {
            DateTime serverTimeNow = Utils.GetServerDateTime();
            TimeSpan curtTime = time.Subtract(serverTimeNow);

            if (serverTimeNow >= time)
            {
                if(m_TweenAlpha != null)
                {
                    m_TweenAlpha.ResetToBeginning();
                }
                RefreshLuckyGiftBtn();
            }
            else
            {
                m_TimeCountlbl.text = curtTime.ToString().TrimStart(new char[] { '0', ':' });
            }

            //时间减少到设定的时间后开始动画
            if (curtTime.TotalSeconds > 0 && curtTime.TotalSeconds <= LuckyGiftTool.timeCount && m_TweenAlpha != null && !m_TweenAlpha.isActiveAndEnabled)
            {
                m_TweenAlpha.PlayReverse();
            }
            //设置倒计时前的恢复
            if (curtTime.TotalSeconds > 0 && m_TweenAlpha != null && !m_TweenAlpha.isActiveAndEnabled)
            {
                m_TweenAlpha.PlayForward();
            }
        }
    }
    #endregion


    public void OnClick()
    {
        LuckyGiftController.Show();
    }

    public void RefreshLuckyGiftBtn()
    {
        bool bFunOpen = TutorialManager.IsFunctionUnlock(FunctionUnLock.eFuctionID.LifeTimeLiBao);
        // The && skips GetNearGiftTime while the function is locked, which leaves m_GiftTime
        // unchanged.
        bool bGift = bFunOpen && LuckyGiftTool.GetNearGiftTime(out m_GiftTime);
        m_LuckyGIft.SetActive(bGift);
        if (m_LuckyGIft.activeInHierarchy)
        {
            var serverTimeNow = Utils.GetServerDateTime();
            time = Utils.GetServerAnsiDateTime(m_GiftTime);
            var curtTime = time.Subtract(serverTimeNow);
            var strCurt = curtTime.ToString();
            if (strCurt != null)
            {
                m_TimeCountlbl.text = strCurt.TrimStart(new char[] { '0', ':' });
            }
        }
        if (m_Grid != null)
        {
            m_Grid.Reposition();
        }
        if (m_RedDot != null)
        {
            m_RedDot.SetActive(LuckyGiftTool.IsLuckyStarRedDot());
        }
    }
}
