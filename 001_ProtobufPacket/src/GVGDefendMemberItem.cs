/*
 * Shows one guild member in the defender picker with name, level, arena rank, chosen and synced
 * markers and card thumbnails, and forwards clicks to GVGController. Refresh is driven by the
 * controller's list callback and reads the controller's selection to mark members both stored as
 * defenders and still selected.
 */
using System.Collections
;using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
public class GVGDefendMemberItem : MonoBehaviour
{
    public UILabel m_PlayerName;
    public UILabel m_PlayerLevel;
    public UILabel m_AreanPoint;

    public GameObject m_IsChooseObj;
    public GameObject m_AlreaySyncObj;
    public CardLittleItem[] m_CardList;
    /// <summary>
    /// Holds ulong.MaxValue until the first Refresh; a click before then forwards this value.
    /// </summary>
    ulong playerGuid = ulong.MaxValue;
    public void Refresh(_DBGuildBattle_Member gvgMember, GuildMember guildMember, bool isChoose)
    {
        // Stored before the instance check so a click still carries the right guid even if the
        // labels were not filled.
        playerGuid = gvgMember.player;
        if (GVGController._Ins == null)
        {
            return;
        }
        m_PlayerName.text = guildMember.Name;
        m_PlayerLevel.text = guildMember.Level.ToString();
        m_AreanPoint.text = gvgMember.areanRank.ToString();
        m_IsChooseObj.SetActive(isChoose);
        bool alreadyChoose = false;
        // The synced marker needs both the server DEFEND state and the guid still being in the
        // local selection; deselecting a stored defender clears it.
        if (gvgMember.state == _DBGuildBattle_Member.GUILD_BATTLE_MSTATE.DEFEND && GVGController._Ins.IsCacheDefendListHas(gvgMember.player))
        {
            alreadyChoose = true;
        }
        m_AlreaySyncObj.SetActive(alreadyChoose);

        for (int i = 0; i < m_CardList.Length; ++i)
        {
            // Slots run through cardList1 first, then cardList2: with 3 cards in list 1, slot 3
            // shows list 2 entry 0 and slot 4 entry 1; slots past both lists are hidden.
            int idx = (i >= gvgMember.cardList1.Count) ? i - gvgMember.cardList1.Count : i;
            _CARD protoCard = null;
            if (i < gvgMember.cardList1.Count)
            {
                protoCard = GameManager.PlayerDataPool.GVGData.GetGuildCard(gvgMember.player, (ulong)gvgMember.cardList1[idx].cardGuid);
            }
            else if (idx < gvgMember.cardList2.Count)
            {
                protoCard = GameManager.PlayerDataPool.GVGData.GetGuildCard(gvgMember.player, (ulong)gvgMember.cardList2[idx].cardGuid);
            }
            else
            {
                m_CardList[i].gameObject.SetActive(false);
                continue;
            }
            m_CardList[i].gameObject.SetActive(true);

            // A fresh Card is built for each slot from the guild card cache rather than reusing
            // one object across slots.
            Card card = new Card();
            card.BuildFromProtoCard(protoCard, GC_CARD_UPDATE.UPDATETYPE.NONE);
            m_CardList[i].Init(card, CardLittleItem.ItemType.GVGMyGuildCard);
        }
    }

    public void OnClickChoose()
    {
        // Non-leaders get a centre notice and the selection is left unchanged.
        if (!GameManager.PlayerDataPool.GuildData.IsLeader)
        {
            Games.Utils.CenterNotice(11123, false);
            return;
        }
        if (GVGController._Ins != null)
        {
            GVGController._Ins.ChooseMember(playerGuid);
        }
    }
}
