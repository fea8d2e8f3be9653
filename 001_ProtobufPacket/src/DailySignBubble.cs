/*
 * Shows a periodic hint bubble for the daily sign-in feature. OnEnable sets the text through
 * Refresh, hides the bubble root and starts _Play, which shows the root for liveTime seconds and
 * then waits interval seconds before the next show. lastShowTime is static, so every instance and
 * every re-enable shares one timing cycle. Refresh deactivates the whole object when the feature
 * is off or the sign day count is outside the handled range.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using ProtobufPacket;

public class DailySignBubble : MonoBehaviour
{
    public UIPlayTween fadeInTween;
    public GameObject root;
    public UILabel label;

    [Header("间隔(秒)")]
    public float interval = 10;
    [Header("存活时间")]
    public float liveTime = 5;

    public bool showAtFirst = true;

    /// <summary>
    /// Values of 0 or less mean no cycle has started yet.
    /// </summary>
    static float lastShowTime = -1;

    void OnEnable()
    {
        Refresh();

        root.SetActive(false);

        // 间隙更新时间
        if (gameObject.activeSelf)
        {
            if (lastShowTime <= 0)
            {
                lastShowTime = Time.realtimeSinceStartup;
                if (showAtFirst)
                {
                    // Back-dating by interval makes the first check pass at once: at time 100 with
                    // interval 10, lastShowTime becomes 90, so the elapsed time is 10, which is
                    // not below 10.
                    lastShowTime -= interval;
                }
            }

            StartCoroutine(_Play());
        }
    }

    IEnumerator _Play()
    {
        while (true)
        {
            yield return null;

            var time = Time.realtimeSinceStartup - lastShowTime;
            if (time < interval)
            {
                continue;
            }
            else if (time > interval + liveTime)
            {
                lastShowTime = Time.realtimeSinceStartup;
                continue;
            }

            // 显示
            {
                if (fadeInTween)
                {
                    fadeInTween.Play(true);
                }

                root.gameObject.SetActive(true);
            }

            // 存留
            yield return new WaitForSeconds(liveTime);

            // 消失
            {
                if (fadeInTween)
                {
                    fadeInTween.Play(false);
                }
               
                root.SetActive(false);
            }

            // Restarting the clock after hiding makes shows start interval seconds after the
            // previous one ends.
            lastShowTime = Time.realtimeSinceStartup;
        }
    }

    void Refresh()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bDailySignOpen)
        {
            gameObject.SetActive(false);
            return;
        }
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.DailySignData == null)
            return;

        _DAILY_SIGN_INFO info = GameManager.PlayerDataPool.DailySignData.info;
        if (info == null)
            return;

        int signDay = info.signDays;
        // Zero days, and day 1 when already signed, use the same message 9366.
        if (signDay == 0)
        {
            label.text = StrDictionary.GetDicByID(9366);////今天连续每日签到活动已经开启哦！  
        }
        else if (signDay == 1)
        {
            if (info.isSign == true)
            {
                label.text = StrDictionary.GetDicByID(9366);////今天连续每日签到活动已经开启哦！  
            }
            else
            {
                label.text = StrDictionary.GetDicByID(9367);//签到提升战力，不签会后悔哦！  
            }
        }
        else if (signDay < 7 && signDay > 1)
        {
            // Example: signDay 3 gives count 5.
            int count = 8 - signDay;
            label.text = StrDictionary.GetDicByID(9368, count);// 只需再签{0}天即可获得免费翻牌，天天签到免费翻牌，不签就亏咯！  
        }
        else if (signDay == 7)
        {
            if (info.isSign == false)
            {
                label.text = StrDictionary.GetDicByID(9369);//天天签到免费翻牌，不签就亏咯！  
            }
            else
            {
                // A signed day 7 gives count 1.
                int count = 8 - signDay;
                label.text = StrDictionary.GetDicByID(9368, count);// 只需再签{0}天即可获得免费翻牌，天天签到免费翻牌，不签就亏咯！  
            }
        }
        else
        {
            // Any signDays above 7 or below 0 hides the bubble.
            gameObject.SetActive(false);
        }
    }
}
