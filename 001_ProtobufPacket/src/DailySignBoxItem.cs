/*
 * Shows one prize box in a daily sign draw. On the first Refresh the box is set open or closed at
 * once. Later refreshes compare the new prize with the entry at the same index of the list given
 * by RefreshItemCount, highlight and shake as needed, and after m_AwardShakeTime open the box and
 * play the effect only where isGot differs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

public class DailySignBoxItem : MonoBehaviour
{
    public GameObject pick;
    public ToggleActive openClose;
    public TweenPosition awardShakeTween;
    public GameObject openEffect;

    private _DAILY_SIGN_PRIZE m_Prize;

    private float m_AwardShakeTime = 0.3f;
    private List<_DAILY_SIGN_PRIZE> m_PrizeList = new List<_DAILY_SIGN_PRIZE>();

    public void OnClick()
    {
        if (m_Prize != null)
        {
            ItemTipsController.Show(m_Prize.previewItemId, true, false);
        }
    }

    public void Refresh(_DAILY_SIGN_PRIZE prize,int index,bool isFrist)
    {
        m_Prize = prize;
        if (m_Prize == null)
            return;

        if (isFrist)
        {
            // Index 1 is the opened look for a got prize, 0 the closed one.
            openClose.Index = prize.isGot ? 1 : 0;
            openEffect.SetActive(false);
            this.ActiveAwardShakeTween(false);
        }
        else
        {
            // The index and entry are checked, since the list from RefreshItemCount may be shorter
            // or hold null entries.
            if (index >= 0 && index < m_PrizeList.Count && m_PrizeList[index]!=null)
            {
                this.HighLight(m_PrizeList[index].isGot != m_Prize.isGot);  
            }
            // Only a got prize shakes while waiting to open.
            this.ActiveAwardShakeTween(prize.isGot);
            // The coroutine reads m_Prize after the wait, so a newer Refresh within that time
            // decides what is shown.
            StartCoroutine(OpenPrize(index));
        }
    }

    public void RefreshItemCount(List<_DAILY_SIGN_PRIZE> items)
    {
        m_PrizeList = items;
    }

    IEnumerator OpenPrize(int index)
    {  
        yield return new WaitForSeconds(m_AwardShakeTime);
        this.HighLight(false);
        openClose.Index = m_Prize.isGot ? 1 : 0;
        SetPrizeEffect(index);
    }

    void ActiveAwardShakeTween(bool show)
    {
        awardShakeTween.enabled = show;
    }

    void SetPrizeEffect(int index)
    {
        if (m_PrizeList == null || m_Prize == null)
            return;

        if (index < 0 || index >= m_PrizeList.Count)
            return;

        // The effect and the delegate fire only when the got state differs from the list entry.
        if (m_PrizeList[index].isGot != m_Prize.isGot)
        {
            openEffect.SetActive(true);
            Vector2 pos = transform.position;

            if (UIDelegate.OnDailySignPlayEffect != null)
            {
                // Converting transform.position to Vector2 drops the z coordinate.
                UIDelegate.OnDailySignPlayEffect(pos, OpenBoxEffect.Rank);
            }
        }
        else
        {
            openEffect.SetActive(false);
        }
    }

    public void HighLight(bool val)
    {
        pick.SetActive(val);
    }
}
