/*
 * Shows one phase (cumulative) reward of the daily sign activity. Refresh asks DailySignActivity
 * whether the phase is already received, claimable or neither, switches the state group to Close,
 * On or Off, and stores the matching status. It then fills either the day label or the
 * remaining-days label, depending on LoginType. RefreshData runs Refresh after a 0.1 second wait,
 * and OnClick sends the phase claim packet only for the Can status, otherwise previewing the drop
 * item.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.Item;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

public class DailySignActivityPhaseItem : MonoBehaviour
{
    //下面的不是从策划表中读的
    enum DailySignActivityPhaseAwardStatus
    {
        Can,//可领取
        Cannot,//不可领取
        Already,//已经领取
    }

    public StateGroup stateGroup;

    public UILabel dayLabel;
    public UILabel processLabel;

    private Tab_ActivityDailySignPhase m_tDailySignPhase;
    /// <summary>
    /// Set only by Refresh; OnClick relies on the value from the last Refresh.
    /// </summary>
    private DailySignActivityPhaseAwardStatus m_DailySignActivityPhaseAwardStatus; 

    public void InitData(Tab_ActivityDailySignPhase tDailySignPhase)
    { 
        m_tDailySignPhase = tDailySignPhase;
    }

 
    public void RefreshData()
    {
        // The coroutine runs only while this component's GameObject is active, so RefreshData on
        // an inactive cell does not refresh it.
        StartCoroutine(RefreshIEnum());
    }

    public IEnumerator RefreshIEnum()
    {
        yield return new WaitForSeconds(0.1f);
        Refresh();
    }

    public void Refresh()
    {
        if (m_tDailySignPhase == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DailySignActivity == null)
        {
            return;
        }
        DailySignActivity dailySign = GameManager.PlayerDataPool.DailySignActivity;

        // Checking "received" first keeps a claimed phase from showing On again.
        if (dailySign.IsReceivePhaseAward(m_tDailySignPhase.Id))
        {
            stateGroup.ChangeState("Close");
            this.m_DailySignActivityPhaseAwardStatus = DailySignActivityPhaseAwardStatus.Already;
        }
        else if (dailySign.IsCanReceivePhaseAward(m_tDailySignPhase))
        {
            stateGroup.ChangeState("On");
            this.m_DailySignActivityPhaseAwardStatus = DailySignActivityPhaseAwardStatus.Can;
        }
        else
        {
            stateGroup.ChangeState("Off");
            this.m_DailySignActivityPhaseAwardStatus = DailySignActivityPhaseAwardStatus.Cannot;
        }

        // LoginType 0 shows the required day count; any other value shows how many days are still
        // missing.
        if (m_tDailySignPhase.LoginType == 0)
        {
            if (dayLabel != null)
                dayLabel.text = m_tDailySignPhase.NeedDay.ToString();
        }
        else
        {
            // Example: NeedDay 7 with 9 accumulated days gives -2, which is clamped to 0.
            int cutDay = m_tDailySignPhase.NeedDay - dailySign.AccumulativeSignDay();
            if (cutDay < 0)
                cutDay = 0;

            if (processLabel != null)
                processLabel.text = StrDictionary.GetClientDictionaryString("#{9058}", cutDay);
        }
    }

    public void OnClick()
    {
        if (m_tDailySignPhase == null)
        {
            return;
        }

        // Both Already and Cannot fall here and only preview PreViewDropId.
        if (m_DailySignActivityPhaseAwardStatus != DailySignActivityPhaseAwardStatus.Can)
        {
            Item item = new Item();
            item.DataID = m_tDailySignPhase.PreViewDropId;
            ItemTipsController.Show(item,true,false);
        }
        else
        {
            CG_ACTIVITY_DAILY_SIGN_PHASE_PAK pak = new CG_ACTIVITY_DAILY_SIGN_PHASE_PAK();
            pak.data.PhaseId = m_tDailySignPhase.Id;
            pak.SendPacket();
        }
    }
}
