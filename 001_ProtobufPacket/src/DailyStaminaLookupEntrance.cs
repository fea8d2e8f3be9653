/*
 * Polls every three seconds while enabled. It shows the daily stamina button when the function is
 * unlocked and some table row is both unclaimed and past its start time. It also mirrors
 * DailyStaminaTools.IsShowRed onto the red point. Grid repositioning and MainUI notifications run
 * only when a visibility flag actually changes, so repeated polls with the same result cost no UI
 * work.
 */
using System;
using Games.Table;
using UnityEngine;

public class DailyStaminaLookupEntrance : MonoBehaviour
{
    public GameObject m_dailyStamianlBtn;
    public UIGrid m_uiGrid;
    public GameObject m_redPoint;

    void OnEnable()
    {
        // The zero delay makes the first check run at once on enable; OnDisable cancels the same
        // method name.
        InvokeRepeating("UpdateData", 0f, 3f);
    }

    void OnDisable()
    {
        CancelInvoke("UpdateData");
    }

    void UpdateData()
    {
        var btnShow = false;
        var redShow = false;
        var isFunctionUnlock = TutorialManager.IsFunctionUnlock(30, 0);
        if (isFunctionUnlock)
        {
            foreach (var dailyStaminaTabItem in TableManager.GetDailyStaminaGet())
            {
                var tabList = dailyStaminaTabItem.Value;
                if(null == tabList || tabList.Count < 1) continue;

                var tab = tabList[0];
                if(null == tab) continue;

                // The loop stops at the first row that qualifies, since one such row is enough to
                // show the button.
                if (!IsContains(tab) && DailyStaminaTools.IsCanGet(tab))
                {
                    btnShow = true;
                    break;
                }
            }

            redShow = DailyStaminaTools.IsShowRed();
        }

        if (m_dailyStamianlBtn.activeSelf != btnShow)
        {
            m_dailyStamianlBtn.SetActive(btnShow);
            m_uiGrid.repositionNow = true;
            if (null != MainUI.Ins)
            {
                MainUI.Ins.UpdateFunctionList();
            }
        }

        if (m_redPoint.activeSelf != redShow)
        {
            m_redPoint.SetActive(redShow);
            if (MainUI.Ins != null)
                MainUI.Ins.HandleStaminaLookupUpdate();
        }
    }


    bool IsContains(Tab_DailyStaminaGet tab)
    {
        return DailyStaminaTools.IsContains(tab);
    }
}
