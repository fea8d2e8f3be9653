/*
 * Holds the client's world boss state: the synced protobuf record, whether the player owns a boss,
 * the server-wide total score and an energy countdown. Each HandlePacket overload applies one
 * server message. The sync message replaces the whole record, while the others patch single
 * fields; several then notify whichever UI instances currently exist. The level and marker queries
 * read this state against the level and family tables. CleanUp sets the fields back to their
 * starting values and also runs from the constructor.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;
using Games;

public class WorldBossData
{
    private _WorldBossData m_ProWorldBossData = new _WorldBossData();
    private bool m_IsHaveMyWorldBoss = false;
    private Int32 m_ServerTotalScore = 0;
    /// <summary>
    /// -1 means no countdown is running.
    /// </summary>
    private Int32 m_EnergyRemainTime = -1;          //精力倒计时时间

    public WorldBossData()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        m_ProWorldBossData.Energy = 0;
        m_ProWorldBossData.Version = -1;
        m_ProWorldBossData.EnergyRecoverTime = 0;
        m_ProWorldBossData.Score = 0;
        m_ProWorldBossData.GotFamilyList.Clear();
        m_ProWorldBossData.FighterTimes = 0;
        m_IsHaveMyWorldBoss = false;
        m_ServerTotalScore = 0;
        m_EnergyRemainTime = -1;
    }

    public void HandlePacket(GC_WORLDBOSS_SYNC packet)
    {
        if (packet == null)
        {
            return;
        }

        // The whole record is taken from the packet, so every field, including the history and
        // collected family awards, comes from this sync.
        m_ProWorldBossData = packet.WorldBossData;
        m_IsHaveMyWorldBoss = packet.IsHaveMyWorldBoss;

        // Remaining = recover interval minus time elapsed since the last recovery. For example,
        // interval 300, server time 1000 and recover time 900 give 300 - 100 = 200. A recover time
        // of 0 or less stores -1.
        if (m_ProWorldBossData.EnergyRecoverTime > 0)
        {
            m_EnergyRemainTime = GlobeVar._GameConfig.m_nEnergyRecoverInterval - (GameManager.ServerAnsiTime - m_ProWorldBossData.EnergyRecoverTime);
        }
        else
        {
            m_EnergyRemainTime = -1;
        }

        if (MainUI.Ins != null)
        {
            MainUI.Ins.UpdateWorldBossRed();
        }
    }

    public void HandlePacket(GC_WORLDBOSS_ENERGY packet)
    {
        if (packet == null)
        {
            return;
        }

        // Patches only the energy fields and recomputes the countdown the same way as the sync. No
        // UI is notified here.
        m_ProWorldBossData.Energy = packet.Energy;
        m_ProWorldBossData.EnergyRecoverTime = packet.EnergyRecoverTime;

        if (m_ProWorldBossData.EnergyRecoverTime > 0)
        {
            m_EnergyRemainTime = GlobeVar._GameConfig.m_nEnergyRecoverInterval - (GameManager.ServerAnsiTime - m_ProWorldBossData.EnergyRecoverTime);
        }
        else
        {
            m_EnergyRemainTime = -1;
        }
    }

    public void HandlePacket(GC_WORLDBOSS_FAMILY_AWARD packet)
    {
        if (packet == null)
        {
            return;
        }

        // The id is appended without a duplicate check. Once it is present, IsShowRed no longer
        // counts that family tier.
        m_ProWorldBossData.GotFamilyList.Add(packet.AwardId);

        if (WorldBossController.Instance != null)
        {
            WorldBossController.Instance.HandleFamilyAward();
        }

        if (MainUI.Ins != null)
        {
            MainUI.Ins.UpdateWorldBossRed();
        }
    }

    public void HandlePacket(GC_WORLDBOSS_SCORE packet)
    {
        if (packet == null)
        {
            return;
        }

        m_ProWorldBossData.Score = packet.Score;
    }

    public void HandlePacket(GC_WORLDBOSS_FAMILY packet)
    {
        if (packet == null)
        {
            return;
        }

        m_ServerTotalScore = packet.TotalScore;

        if (WorldBossController.Instance != null)
        {
            WorldBossController.Instance.HandleWorldBossFamily();
        }

        if (MainUI.Ins != null)
        {
            MainUI.Ins.UpdateWorldBossRed();
        }
    }

    public void HandlePacket(GC_WORLDBOSS_FIGHTER packet)
    {
        if (packet == null)
        {
            return;
        }

        m_ProWorldBossData.FighterTimes = packet.FighterTimes;

        if (WorldBossController.Instance != null)
        {
            WorldBossController.Instance.HandleWorldBossFighter();
        }
    }

    public void HandlePacket(GC_WORLDBOSS_HISTORY packet)
    {
        if (packet == null)
        {
            return;
        }

        // Keeps at most 50 entries by dropping the oldest at index 0 before appending.
        if (m_ProWorldBossData.HistoryList.Count >= 50)
        {
            m_ProWorldBossData.HistoryList.RemoveAt(0);
        }

        m_ProWorldBossData.HistoryList.Add(packet.NewHistory);

        if (WorldBossHistoryWindow.Instance != null)
        {
            WorldBossHistoryWindow.Instance.HandleHistory();
        }
    }

    /// <summary>
    /// Takes the first row of each table group in dictionary enumeration order and skips rows with
    /// a negative ReqScore. The walk stops at the first row the score does not reach, so the result
    /// is the last reached row before it. This assumes rows arrive in ascending ReqScore. For
    /// example, ReqScores 0, 100 and 300 with score 150 give the 100 row. The result is null if the
    /// first counted row is already out of reach.
    /// </summary>
    public Tab_WorldBossLevel GetWorldBossLevel_Table()
    {
        Tab_WorldBossLevel worldBossLevel = null;

        foreach (KeyValuePair<int, List<Tab_WorldBossLevel>> levels in TableManager.GetWorldBossLevel())
        {
            if (levels.Value == null || levels.Value.Count < 1)
            {
                continue;
            }

            Tab_WorldBossLevel Level = levels.Value[0];

            if (Level == null)
            {
                continue;
            }

            if (Level.ReqScore < 0)
            {
                continue;
            }

            if (m_ProWorldBossData.Score >= Level.ReqScore)
            {
                worldBossLevel = Level;
            }
            else
            {
                break;
            }
        }

        return worldBossLevel;
    }

    public int GetWorldBossLevel()
    {
        Tab_WorldBossLevel WorldBossLevel = GetWorldBossLevel_Table();
        // -1 signals that no level row is reached.
        if (WorldBossLevel == null)
        {
            return -1;
        }

        return WorldBossLevel.Id;
    }

    public bool IsShowRed()
    {
        // Owning no boss while holding strictly more tickets than the creation cost is enough for
        // the marker.
        if (!m_IsHaveMyWorldBoss && GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(GlobeVar._GameConfig.m_nWorldBossTicketItemId) > GlobeVar._GameConfig.m_nWorldBossCreateCostTicket)
        {
            return true;
        }

        foreach (KeyValuePair<int, List<Tab_WorldBossFamily>> familys in TableManager.GetWorldBossFamily())
        {
            if (familys.Value == null || familys.Value.Count < 1)
            {
                continue;
            }

            Tab_WorldBossFamily Family = familys.Value[0];

            if (Family == null)
            {
                continue;
            }

            // Any family tier whose ReqScore the server total reaches and whose id is not yet in
            // GotFamilyList also shows the marker. Only each group's first row is checked.
            if (m_ServerTotalScore >= Family.ReqScore && !m_ProWorldBossData.GotFamilyList.Contains(Family.Id))
            {
                return true;
            }
        }

        return false;
    }

    public _WorldBossData ProWorldBossData
    {
        get
        {
            return m_ProWorldBossData;
        }
    }

    public bool IsHaveMyWorldBoss
    {
        get
        {
            return m_IsHaveMyWorldBoss;
        }
    }

    public Int32 ServerTotalScore
    {
        get
        {
            return m_ServerTotalScore;
        }
    }

    public Int32 EnergyRemainTime
    {
        get { return m_EnergyRemainTime; }
        // The public setter lets other code adjust the countdown between packets.
        set { m_EnergyRemainTime = value; }
    }
}
