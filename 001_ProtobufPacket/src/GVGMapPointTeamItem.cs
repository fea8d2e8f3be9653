/*
 * Fills one defending team row: its state, player name, win count, the attack reward from the
 * point table, and up to m_CardList.Length cards. A click becomes a battle request for the stored
 * team index, with a confirmation first when the team is already in battle.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;

public class GVGMapPointTeamItem : MonoBehaviour 
{
    public StateGroup m_State;
    public UILabel m_TeamPlayerName;
    public UILabel m_TeamWincCount;
    public UILabel m_AttachPoint;
    public CardLittleItem[] m_CardList;

    private GuildBattle_PointTeam_Server m_TeamInfo;
    private int m_TeamIndex = -1;
    public void Init(GuildBattle_PointTeam_Server teamInfo, GuildBattle_Point.POINT_TYPE pointType, int teamInex)
    {
        // A null team returns early, keeping the fields and m_TeamIndex from any previous Init.
        if (teamInfo == null)
        {
            return;
        }
        m_TeamInfo = teamInfo;
        // States other than IDLE, BATTLE and DEFEAT leave the StateGroup as it was.
        if (teamInfo.state == GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.IDLE)
        {
            m_State.ChangeState(0);
        }
        else if (teamInfo.state == GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.BATTLE)
        {
            m_State.ChangeState(1);
        }
        else if (teamInfo.state == GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.DEFEAT)
        {
            m_State.ChangeState(2);
        }
        m_TeamWincCount.text = Games.StrDictionary.GetDicByID(10862, teamInfo.winCount);
        m_TeamPlayerName.text = teamInfo.playerName;

        Tab_GuildBattlePoint tpoint = TableManager.GetGuildBattlePointByID(GVGInterface.GetTeamPointID(pointType), 0);
        if (tpoint != null)
        {
            m_AttachPoint.text = Games.StrDictionary.GetDicByID(10863, tpoint.AttachSuccessPoint);
        }

        // Slots past the team's card count are shown empty: with 3 cards and 5 slots, slots 3 and
        // 4 are empty.
        for (int i = 0; i < m_CardList.Length; i++)
        {
            if (i >= teamInfo.cardList.Count)
            {
                m_CardList[i].InitEmpty(false);
            }
            else 
            {
                RoleInfo tInfo = teamInfo.cardList[i];
                Card card = new Card();
                // Each card is looked up in the red guild's card data by owner player and card
                // guid, rather than built from visualInfo directly.
                ProtobufPacket._CARD tcard = GameManager.PlayerDataPool.GVGData.GetRedGuildCard((ulong)teamInfo.player, GVGInterface.BuildGuid(tInfo.visualInfo.cardGuid));
                card.BuildFromProtoCard(tcard);
                m_CardList[i].Init(card, CardLittleItem.ItemType.GVGCard);
            }
        }

        m_TeamIndex = teamInex;
    }

    public void OnClickAttach()
    {
        if (m_TeamInfo.state == GuildBattle_PointTeam_Server.GUILD_BATTLE_TEAM_STATE.BATTLE)
        {
            // Attach runs only when the OK/Cancel box is confirmed.
            MessageBoxController.OpenOKCancel(10861, -1, Attach);
        }
        else
        {
            Attach();
        }
    }

    void Attach()
    {
        GVGBattlePointController.OnClickBattle(m_TeamIndex);
    }
}
