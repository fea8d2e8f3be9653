/*
 * Holds the player's offline missions and a set of the card GUIDs assigned to them. From mission
 * accept times and table limits it derives mission counts and a red-dot decision. The GUID set is
 * only rebuilt by UpdateCardGuid, so that method must be called after Infos changes.
 */
using System;
using System.Collections.Generic;

using Games.GlobeDefine;
using ProtobufPacket;

public class OfflineMissionData
{
    public _DBOffLineMissions Infos = new _DBOffLineMissions();

    public HashSet<UInt64> CardGuid = new HashSet<ulong>();

    public bool Contains(ulong cardGuid)
    {
        return CardGuid.Contains(cardGuid);
    }

    public void UpdateCardGuid()
    {
        // The set is cleared first, so a null Infos or missions list leaves it empty; duplicate
        // GUIDs collapse.
        CardGuid.Clear();

        if (null == Infos || null == Infos.missions)
        {
            return;
        }

        foreach (_DBOffLineMission mission in Infos.missions)
        {
            foreach (_CARD card in mission.cards)
            {
                CardGuid.Add(card.Guid);
            }
        }
    }

    public int GetCurMissionNum()
    {
        int num = 0;
        foreach (_DBOffLineMission mission in Infos.missions)
        {
            if (mission.acceptTime > 0)
            {
                ++num;
            }
        }
        return num;
    }

    public int GetCurFinishMissionNum()
    {
        int num = 0;
        foreach (_DBOffLineMission mission in Infos.missions)
        {
            if (mission.acceptTime > 0)
            {
                Games.Table.Tab_OfflineMissions table = Games.Table.TableManager.GetOfflineMissionsByID(mission.id, 0);
                // NeedTime is scaled by 3600 and compared strictly, so NeedTime 2 counts only
                // after more than 7200 units since acceptance.
                if (null != table && (Games.Utils.GetCalibratedLoacalTimeStamp() - mission.acceptTime > table.NeedTime * 60 * 60))
                {
                    ++num;
                }
            }
        }
        return num;
    }

    public bool ShowRed()
    {
        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerHeroData)
        {
            return false;
        }

        Games.Table.Tab_Level2OfflineMissions table = Games.Table.TableManager.GetLevel2OfflineMissionsByID(GameManager.PlayerDataPool.PlayerHeroData.Level, 0);
        if (null == table)
        {
            return false;
        }

        // E.g. CanAcceptNum 3 with 2 accepted gives true; when all slots are full, any finished
        // mission still shows red.
        if (table.CanAcceptNum - GetCurMissionNum() > 0)
        {
            return true;
        }

        if (GetCurFinishMissionNum() > 0)
        {
            return true;
        }

        return false; 
    }

    public _DBOffLineMission GetMissionByIndex(int index)
    {
        // Out-of-range indices, including negatives, return null instead of throwing.
        if (index >= 0 && index < Infos.missions.Count)
        {
            return Infos.missions[index];
        }
        return null;
    }
}
