/*
 * Holds client state for a card theme activity, updated by server packets through the HandlePacket
 * overloads. The state includes the current theme, the hired card, the arena rank and the
 * contribution list with its agree counts. ReqContributeData sends the stored contribute and agree
 * versions back to the server.
 */
using ProtobufPacket;
using System;
using Games;
using System.Collections.Generic;
using Games.CardDevelop;

//  卡片主题活动 
public class CardTheme
{

	int m_CurrentTheme = -1;

	public int HireCount = 0;
	public int BattleCount = 0;
    public bool ArenaRankInit = false;
    public bool m_ResumeUI = false;

	public Card HireCard = new Card();//  伙伴作战的卡牌
	public List<_DBCardThemeDayContributeItem> m_ContributeList = new List<_DBCardThemeDayContributeItem>();//  双人助战 主题日 贡献列表
	public int m_ContributeVersion = -1;//  助战列表数据版本
	public int m_AgreeVersion = -1;//  点赞数据版本
    public int ArenaRank = -1;//	竞技场排名

	public void HandlePacket(GC_CARD_THEME_OPEN packet)
	{
		if (packet == null)
		{
			return;
		}

		m_CurrentTheme = packet.theme;
	}

    /// <summary>
    /// Applies only when the packet's card is the hired card, so quartz changes to other cards do
    /// not touch this object.
    /// </summary>
    public void HandlePacket(GC_QUARTZ_EQUIP packet)
    {
        if (packet == null)
        {
            return;
        }

        if (HireCard == null)
        {
            return;
        }

        if (packet.CardGuid != HireCard.Guid)
        {
            return;
        }

        Orbment orbment = HireCard.Orbment;
        if (orbment == null)
        {
            return;
        }

        orbment.UpdateQuartzByIndex(packet.Quartz, packet.SlotIndex);
    }

    public void HandlePacket(GC_QUARTZ_UNEQUIP packet)
    {
        if (packet == null)
        {
            return;
        }

        if (packet.Quartz == null)
        {
            return;
        }

        if (HireCard == null)
        {
            return;
        }

        if (packet.CardGuid != HireCard.Guid)
        {
            return;
        }

        Orbment orbment = HireCard.Orbment;
        if (orbment == null)
        {
            return;
        }

        orbment.DeleteQuartz(packet.Quartz.Guid);
    }

    public void HandlePacket(GC_ARENA_RANK packet)
	{
		if (packet == null)
		{
			return;
		}

        // The flag lets readers tell a received rank apart from the initial -1.
        ArenaRankInit = true;
		ArenaRank = packet.MyRankPos;
	}

	/// <summary>
	/// syncType is a bit mask: bit 1 replaces the list and its version, and bit 2 updates agree
	/// counts. A value of 3 does both, with the list rebuilt first so the agree counts land on the
	/// new entries.
	/// </summary>
	public void HandlePacket(GC_SYNC_CARD_THEME_DAY_CONTRIBUTE packet)
	{
		if(packet == null)
		{
			return;
		}

		if ((1 & packet.syncType) != 0)//同步求助列表
		{
			m_ContributeVersion = packet.version;
			m_ContributeList.Clear();
			if(packet.contributeItem != null)
			{
				for (int i = 0; i<packet.contributeItem.Count; ++i)
				{
					if(packet.contributeItem[i] != null)
					{
						m_ContributeList.Add(packet.contributeItem[i]);

					}
				}
			}
		}
		if ((2 & packet.syncType) != 0)//同步点赞
		{
			m_AgreeVersion = packet.agreeVersion;
			if(packet.agreeGuid != null && packet.agree != null)
			{
				// agreeGuid and agree are paired by index; a guid without a matching agree entry
				// leaves that player's count unchanged.
				for(int i =0; i<packet.agreeGuid.Count; i++)
				{
					foreach(_DBCardThemeDayContributeItem item in m_ContributeList)
					{
						if (item != null && item.PlayerGuid == packet.agreeGuid[i])
						{
							if(i< packet.agree.Count)
							{
								item.Agree = packet.agree[i];
							}
						}
					}
				}
			}
		}

		// Refreshes the contribution panel only while an instance of it exists.
		if(null != CardThemeDayContributionController.Ins)
		{

			CardThemeDayContributionController.Ins.Init();
		}
	}

	public bool IsRedPoint()
	{
		return IsHireRedPoint();
	}

	public bool IsHireRedPoint()
	{
		// Shows the red point while no hire has been recorded.
		return 0 == HireCount;
	}

	public void ReqContributeData()
	{
		CG_CARD_THEME_DAY_REQ_CONTRIBUTE_PAK packet = new CG_CARD_THEME_DAY_REQ_CONTRIBUTE_PAK();
		packet.data.version = m_ContributeVersion;
		packet.data.agreeVersion = m_AgreeVersion;
		packet.SendPacket();
	}

	public int CurrentTheme
	{
		get
		{
			return m_CurrentTheme;
		}
	}
}
