/*
 * Fills one row of the team list from a _TEAMINFO packet and lets the player join that team. Init
 * hides the row for null info, then uses the copy scene and its rule to show the name, level range
 * and, for adventure or newbee teams, a count label. It fills the member slots, shows the role
 * split, and replaces the join button with a my-team label on the player's own team. OnClickJoin
 * records the copy scene info, then asks to join through the first member's guid.
 */
using System.Collections.Generic;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;

public class TeamUniteEntryDetailItem : MonoBehaviour
{
    public UILabel CopyScenceName;
    public UILabel CopyScenceLeve;
    public GameObject MembersRoot;
    public GameObject TenBattleFlag;
    public UILabel m_uiCountLabel;
    public GameObject JoinBtn;
    public GameObject MyTeamLable;

    public GameObject newbeeFlag;

    public UILabel roleNumTips;

    public UITable flagTable;



    private Tab_CopyScene _tabCopyScene = null;

    private _TEAMINFO _teamInfo = null;

    private List<TeamUniteEntryTeamMenber> _teamUniteEntryTeamMenbers = new List<TeamUniteEntryTeamMenber>();
	
    public void Init(ProtobufPacket._TEAMINFO info)
    {
        _teamInfo = info;
        if (info == null)
        {
            gameObject.SetActive(false);
            return;
        }

        // Member slots are collected from MembersRoot children only on the first Init and reset to
        // empty; later calls reuse the list.
        if (_teamUniteEntryTeamMenbers.Count <= 0)
        {
            MembersRoot.GetComponentsInChildren<TeamUniteEntryTeamMenber>(_teamUniteEntryTeamMenbers);
            foreach (var member in _teamUniteEntryTeamMenbers)
            {
                member.Init(null, 0);
            }
        }

        // Shown for teams set to play more than one battle.
        TenBattleFlag.SetActive(info.battleTimes > 1);

        gameObject.SetActive(true);
        // Cleared first so a copy scene missing from the table leaves no old level text.
        CopyScenceLeve.text = string.Empty;

        // copyscence
        _tabCopyScene = TableManager.GetCopySceneByID(info.copysceneid, 0);
        if (null != _tabCopyScene)
        {
            CopyScenceName.text = _tabCopyScene.UnitEntryCopySceneName;

            Tab_CopySceneRule tabCopySceneRule = TableManager.GetCopySceneRuleByID(_tabCopyScene.CopySceneRule, 0);
            if (null != tabCopySceneRule)
            {
                CopyScenceLeve.text = StrDictionary.GetClientDictionaryString("#{6152}",
                    info.downLevel,
                    info.upLevel);
                // The count label is shown only for adventure teams, with negative counts clamped
                // to 0. It is set only when the copy scene and rule are found.
                switch ((TEAM_TYPE)tabCopySceneRule.TeamType)
                {
                    case TEAM_TYPE.TEAM_TYPE_ADVENTURE:
                        {
                            if (null != GameManager.PlayerDataPool)
                            {
                                int count = GameManager.PlayerDataPool.JoinAdventureOtherTeamCount;
                                if (count < 0)
                                {
                                    count = 0;
                                }

                                m_uiCountLabel.gameObject.SetActive(true);
                                m_uiCountLabel.text = StrDictionary.GetClientDictionaryString("#{8720}", count);
                            }
                        }
                        break;
                    default:
                        m_uiCountLabel.gameObject.SetActive(false);
                        break;
                }

                // Newbee teams then replace the label with LeftNewbeeTeamCount, whatever their
                // team type.
                if (_teamInfo.isNewbee)
                {
                    int count = GameManager.PlayerDataPool.LeftNewbeeTeamCount;
                    m_uiCountLabel.gameObject.SetActive(true);
                    m_uiCountLabel.text = StrDictionary.GetClientDictionaryString("#{8720}", count);
                }
            }
        }

        // Slot i gets member i; extra slots get null with their index, e.g. 2 members and 4 slots
        // leave slots 2 and 3 empty.
        for (int i = 0; i < _teamUniteEntryTeamMenbers.Count; i++)
        {
            var t = _teamUniteEntryTeamMenbers[i];
            if (null == t) continue;
            if (i < info.member.Count)
            {
                t.Init(info.member[i], i);
            }
            else
            {
                t.Init(null, i);
            }
        }

        if (null != newbeeFlag)
        {
            newbeeFlag.SetActive(info.isNewbee);
        }

        // The role split needs at least three counts, otherwise the tip is hidden.
        if (null != _teamInfo.roleNums && _teamInfo.roleNums.Count >= 3)
        {
            roleNumTips.gameObject.SetActive(true);
            roleNumTips.text = string.Format("({0}/{1}/{2})", _teamInfo.roleNums[0], _teamInfo.roleNums[1], _teamInfo.roleNums[2]);
        }
        else
        {
            roleNumTips.gameObject.SetActive(false);
        }

        // The row counts as the player's own team when the player has a team with the same id;
        // only other teams get the join button.
        MyTeamLable.SetActive(null != GameManager.PlayerDataPool
            && null != GameManager.PlayerDataPool.TeamData
            && null != GameManager.PlayerDataPool.TeamData.TeamData
            && GameManager.PlayerDataPool.TeamData.IsHaveTeam()
            && _teamInfo.id == GameManager.PlayerDataPool.TeamData.TeamData.id);
        JoinBtn.SetActive(!MyTeamLable.activeSelf);
        // Flags were toggled above, so the table lays them out again.
        flagTable.repositionNow = true;
    }

    public void OnClickJoin()
    {
        // Refused with notice 9347 while the operation-lock cooldown runs, and with 7009 during a
        // relax animation.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SPOTDIFF_OPLOCK))
        {
            Utils.CenterNotice(9347, false);
            return;
        }

        if (null != ObjManager.MainPlayer
           && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(7009, false);
            return;
        }

        if (_teamInfo == null)
            return;

        TeamController.SetCopySceneInfo(_teamInfo.copysceneid, _teamInfo.reqDataEx);

        // The request names the first member's guid; a team without members sends nothing, though
        // the copy scene info is already set.
        if (_teamInfo.member.Count > 0)
        {
            TeamHandler.ReqJoinTeamByID(_teamInfo.id, _teamInfo.member[0].guid, _teamInfo.battleTimes, _teamInfo.isNewbee);
        }
    }
}
