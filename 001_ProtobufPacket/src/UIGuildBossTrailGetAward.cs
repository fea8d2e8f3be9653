/*
 * Lists unclaimed guild boss trail awards and sends claim requests for them. OnEnable registers
 * the instance and rebuilds the list from the guild's GuildBossTrailAwardLevel entries, and the
 * scroll view then pulls each row through OnUpdateItem.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;

public class UIGuildBossTrailGetAward : MonoBehaviour
{
    public static UIGuildBossTrailGetAward _instance = null;

   // 当前列表
   public ListWrapController m_ListWrap;

   private List<_GuildBossTrailAwardLevel> awardList = new List<_GuildBossTrailAwardLevel>();

	void OnEnable()
    {
        _instance = this;
        UpdateAwardData();
    }

	void OnDisable()
    {
        _instance = null;
    }

    Guild GetGuild()
    {
        if (GameManager.PlayerDataPool != null)
        {
            return GameManager.PlayerDataPool.GuildData;
        }
        return null;
    }

    public void UpdateAwardData()
    {
        Guild guild = GetGuild();
        if(guild == null)
        {
            return;
        }
        if (guild.GuildBossTrailAwardLevel == null || guild.GuildBossTrailAwardLevel.Count <= 0)
        {
            return;
        }
        awardList.Clear();
        int offset = 0;
        // Keeps the first ten entries not yet accepted, in guild order; for example, with 15
        // entries whose first 3 are accepted, entries 3 to 12 are shown.
        for (int i=0; i<guild.GuildBossTrailAwardLevel.Count;++i)
        {
            if (offset >= 10)
            {
                break;
            }
            if (guild.GuildBossTrailAwardLevel[i].IsAccept)
            {
                continue;
            }
            awardList.Add(guild.GuildBossTrailAwardLevel[i]);
            offset++;
        }
        int count = awardList.Count;
        m_ListWrap.InitList(count, OnUpdateItem);
        m_ListWrap.UpdateAllItem();
    }


    void OnUpdateItem(GameObject item, int index)
    {
        if(item == null)
        {
            return;
        }
        if(awardList == null || awardList.Count <= index)
        {
            return;
        }
        UIGuildBossTrailGetAwardItem _item = item.GetComponent<UIGuildBossTrailGetAwardItem>();
        if(_item == null)
        {
            return;
        }
        _item.SetData(awardList[index]);
    }

    // 领取所有奖励
    public void OnGetAllAwardsClick()
    {
        if (awardList == null || (awardList.Count < 1))
        {
            return;
        }
        // Claims are refused with a notice unless isTdguildBossTrailBattle is set in the player
        // pool.
        if (!GameManager.PlayerDataPool.isTdguildBossTrailBattle)
        {
            Games.Utils.CenterNotice(11911);

            return;
        }
        // One CG_REQ_GUILDBOSSTRAILAWARD_PAK goes out per unaccepted entry, each naming its level
        // and season; the list itself is not changed here.
        foreach (_GuildBossTrailAwardLevel data in awardList)
        {
            if (data.IsAccept)
            {
                continue;
            }
            CG_REQ_GUILDBOSSTRAILAWARD_PAK pak = new CG_REQ_GUILDBOSSTRAILAWARD_PAK();
            pak.data.level = data.level;
            pak.data.season = data.season;
            pak.SendPacket();
        }
    }
}
