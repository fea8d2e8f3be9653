/*
 * Keeps the client's copy of welfare-share progress: a list of login dates and a stage number per
 * scroll id, filled from server data by ReadMsg. IsOpen gates the feature on a function unlock, a
 * config switch, the hero's level and a server-time window. IsHasRedDot combines IsOpen, a
 * first-open preference and GetItemStatus over the table to decide whether to show a marker.
 * CG_Notify reports a scroll's stage to the server.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using Games;

public class WelfareShareData
{
    public List<int> m_loginDates = new List<int>();
    public Dictionary<int, int> m_datas = new Dictionary<int, int>();

    public static WelfareShareData Inst
    {
       get { return GameManager.PlayerDataPool.WelfareShareData; }
    }

    public bool IsOpen
    {
        get
        {
            // Both ends of the window are inclusive in the check below.
            DateTime begin = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_WelfareShareBeginTime);
            DateTime end = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_WelfareShareEndTime);
            DateTime datenow = Utils.GetServerDateTime();

            bool IsUnLock = TutorialManager.IsFunctionUnlock((int)FnUnLockType.FUNC_NewWelfareShare);
            return IsUnLock && GlobeVar._GameConfig.m_IsOpenWelfareShare &&
                GameManager.PlayerDataPool.PlayerHeroData.Level >= GlobeVar._GameConfig.m_OpenWelfareShareLevel &&
                datenow >= begin && datenow <= end;
        }
    }

    /// <summary>
    /// A null loginDates keeps the old list. Otherwise the given list replaces it. Stage entries
    /// are merged by scroll id, so ids absent from datas keep their earlier stage. A null datas
    /// returns before the UI refresh.
    /// </summary>
    public void ReadMsg(List<int> loginDates, List<_WelfareShareData>  datas)
    {
        if (loginDates != null)
        {
            m_loginDates = loginDates;
        }

        if (datas == null)
        {
            return;
        }

        foreach (_WelfareShareData d in datas)
        {
            if (m_datas.ContainsKey(d.scrollId))
            {
                m_datas[d.scrollId] = d.stage;
            }
            else
            {
                m_datas.Add(d.scrollId, d.stage);
            }
        }

        if (WelfareShareController.Inst != null)
        {
            WelfareShareController.Inst.mainUI.Refresh();
        }
    }
    
    public void CG_Notify(int scrollId, _WelfareShareData.Stage stage)
    {
        // Sends only when the scroll has no stored stage or its stored stage equals the one given.
        // For example, stored 2 with stage 3 returns without sending.
        if (m_datas.ContainsKey(scrollId) && m_datas[scrollId] != (int)stage)
        {
            return;
        }

        CG_NOTIFY_WELFARESHARE_PAK packet = new CG_NOTIFY_WELFARESHARE_PAK();
        packet.data.scrollId = scrollId;
        packet.data.stage = (int)stage;
        packet.SendPacket();
    }


    public _WelfareShareData.Stage GetItemStatus(int id)
    {
        if (m_datas.ContainsKey(id))
        {
            return (_WelfareShareData.Stage)m_datas[id];
        }
        // Ids the server never sent read as Close.
        return _WelfareShareData.Stage.Close;
    }

    public bool IsHasRedDot()
    {
        if (!IsOpen)
        {
            return false;
        }

        // The first-open preference alone turns the marker on, before any table check.
        if (PlayerPreferenceData.ReadWelfareShareFirstOpen() )
        {
            return true;
        }

        // Only the first row of each table group is checked. Any such row whose status is neither
        // Locked nor Done turns the marker on, including ids with no stored stage, since they read
        // as Close.
        List<Tab_WelfareShare> tabList = new List<Tab_WelfareShare>();
        Dictionary<int, List<Tab_WelfareShare>> m_Datas = TableManager.GetWelfareShare();
        foreach (KeyValuePair<int, List<Tab_WelfareShare>> kvp in m_Datas)
        {
            List<Tab_WelfareShare> groups = kvp.Value;
            if (groups != null && groups.Count > 0)
            {
                if (groups[0] != null)
                {
                    tabList.Add(groups[0]);
                }
            }
        }

        foreach (Tab_WelfareShare tab in tabList)
        {
            int id = tab.Id;
            _WelfareShareData.Stage st = GetItemStatus(id);
            if (st !=  _WelfareShareData.Stage.Locked && st != _WelfareShareData.Stage.Done)
            {
                return true;
            }
        }

        return false;
    }
}
