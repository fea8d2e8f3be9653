/*
 * Applies a server team operation. The switch changes team state for operation types 0, 1 and 7. A
 * centre notice is then chosen from GlobeVar.teamOpNotice, indexed by the type, and open team
 * views are refreshed. If TeamHandler reports no team afterwards, the battle channel is removed
 * from chat history, the TEAM_LIST cooldown is reset to 0, the teammate UI is closed and the unite
 * entry node is activated.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Events;
using Games;

public class GC_TEAM_OP_Handler
{
    public static void ReceivePacket(GC_TEAM_OP packet)
    {
        // Type 1 fills this before the auto flag is cleared, so the notice step below can still
        // read the old value.
        bool bAutoJoin = false;
        switch(packet.optype)
        {
            case 0:
                {
                    if (GameManager.PlayerDataPool.TeamData != null)
                    {
                        GameManager.PlayerDataPool.TeamData.CleanUp();
                    }
                    
                    break;
                }
            case 1:
                {
                    // Closes the waiting tip, then reads and clears the auto flag in one step;
                    // only type 1 does this.
                    WattingTipController.Close();
                   
                    if (GameManager.PlayerDataPool.TeamData != null && GameManager.PlayerDataPool.TeamData.TeamData != null)
                    {
                        bAutoJoin = GameManager.PlayerDataPool.TeamData.TeamData.auto;
                        GameManager.PlayerDataPool.TeamData.TeamData.auto = false;
                        
                    }
                      break;  
                }
            // Moves the live team info into CacheTeamData and then clears the live team. The
            // holders are created first so the assignment has a target, but the new _TEAMINFO is
            // replaced whenever TeamData exists.
            case 7:
                {
                    if(GameManager.PlayerDataPool.CacheTeamData == null)
                    {
                        GameManager.PlayerDataPool.CacheTeamData = new Team();
                    }

                    if (GameManager.PlayerDataPool.CacheTeamData.TeamData == null)
                    {
                        GameManager.PlayerDataPool.CacheTeamData.TeamData = new _TEAMINFO();
                    }

                    if (GameManager.PlayerDataPool.TeamData != null)
                    {
                        GameManager.PlayerDataPool.CacheTeamData.TeamData = GameManager.PlayerDataPool.TeamData.TeamData;
                        GameManager.PlayerDataPool.TeamData.CleanUp();
                    }

                    break;
                }
        }

        // Bounds-checks the index, and an entry of -1 means no notice. For type 1 the notice
        // appears only when the auto flag was set: auto true shows it, auto false stays silent.
        if (packet.optype >= 0 && packet.optype < GlobeVar.teamOpNotice.Length)
        {
            if (GlobeVar.teamOpNotice[packet.optype] != -1)
            {
                if (packet.optype == 1)
                {
                    if (bAutoJoin) Games.Utils.CenterNotice(GlobeVar.teamOpNotice[packet.optype]);
                }
                else
                {
                    Games.Utils.CenterNotice(GlobeVar.teamOpNotice[packet.optype]);
                }
            }
        }
        if(null != TeamBriefList.Ins)
        {
            TeamBriefList.Ins.Refresh();
        }
        if(!TeamHandler.IsHaveTeam())
        {
            if (GameManager.PlayerDataPool.Histories != null)
            {
                GameManager.PlayerDataPool.Histories.RemoveBattleChannale();
            }

        	GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.TEAM_LIST, 0);

            UIManager.CloseUI(UIInfo.TeamMateRoot, false);

            if(null != TeamWholeRoot.Ins)
            {
                TeamWholeRoot.Ins.ActiveTeamUniteEntryNode(true);
            }
        }

        // Runs in every case, with or without a team.
        if (null != TeamController.Instance())
        {
            TeamController.Instance().UpdateData();
        }
    }
}
