/*
 * Starts automatic team matching for a copy scene, either directly or through a window that offers
 * one run or a batch of runs. Show stores the copy scene and per-run stamina in static fields,
 * then either shows the window or calls OpenAutoTeam at once. Start and the two click handlers
 * read those statics later, so the labels and requests are right only when Show has run first.
 * OpenAutoTeam sends the request and, only when it is accepted, flags the local team data as auto
 * and closes the window.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;


public class AutoTeamTypeRoot : MonoBehaviour
{
    public UILabel lableN;
    public UILabel lable1;
    /// <summary>
    /// Batch run count; the 10 is only a default and is replaced by the game config on every Show.
    /// </summary>
    static int _times = 10;
    static int Stamina;
    static int CopyScene;

    /// <summary>
    /// When the player is already in a team, confirming only requests leaving the team; Show is not
    /// called on that path.
    /// </summary>
    static public void ShowAskWhenHadTeam(int copyScene, Tab_CopyScene tab)
    {
        if (TeamHandler.IsHaveTeam())
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(8876), "", () =>
            {
                TeamHandler.ReqLeaveTeam();
            });
        }
        else
        {
            Show(copyScene, tab);
        }
    }

    public static bool Show(int copyScene, Tab_CopyScene tab)
    {
        // These two statics are set before the null checks, so they change even when Show returns
        // false.
        _times = GlobeVar._GameConfig.m_BattleTimes;

        CopyScene = copyScene;

        if (tab == null)
            return false;
        Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(tab.TeamCopySceneRule,0);
        if (rule == null)
            return false;
        Stamina = rule.Stamina;

        if (TeamHandler.IsCanTenBattle(tab.Id))
        {
            if (TeamHandler.IsNeedCheckCanBattleTeam(tab.Id))
            {
                if (SoulStarCopyScene.IsCanBattleTeam())
                {
                    UIManager.ShowUI(UIInfo.AutoTeamTypeRoot);
                    return true;
                }
                return false;
            }
            UIManager.ShowUI(UIInfo.AutoTeamTypeRoot);
            return true;
        }

        TEAMIDENTITY teamIdentity = TEAMIDENTITY.INVALID;
        Tab_CopySceneRule copySceneRule = TableManager.GetCopySceneRuleByID(tab.CopySceneRule, 0);
        if (copySceneRule == null)
        {
            return false;
        }
        // TeamType 5 requests matching as a member and refreshes the team list, if one is open.
        if (copySceneRule.TeamType == 5)
        {
            //快速匹配要设置为队员
            teamIdentity = TEAMIDENTITY.MEMBER;
            //快速匹配退队回到列表
            if (TeamUniteEntryController.Ins != null)
            {
                TeamUniteEntryController.Ins.RefreshTeamList(false);
            }
        }
        OpenAutoTeam(1, teamIdentity);
        return true;
    }

    public void Close()
    {
        UIManager.CloseUI(UIInfo.AutoTeamTypeRoot);
    }
    public static void OpenAutoTeam(int times,TEAMIDENTITY teamIdentity)
    {
        if (TeamHandler.ReqEnterAutoTeam(CopyScene, teamIdentity,
                ProtobufPacket.TeamJoinLimitType.TeamJoinLimitType_Public, 0, 999,
                times, null))
        {
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.TeamData != null && GameManager.PlayerDataPool.TeamData.TeamData != null)
            {
                GameManager.PlayerDataPool.TeamData.TeamData.auto = true;
            }

            UIManager.CloseUI(UIInfo.AutoTeamTypeRoot);
        }
    }
    void Start()
    {
        lableN.text = Utils.GetPriceStr(30, _times * Stamina);
        lable1.text = Utils.GetPriceStr(30, Stamina);
    }

    public void OnClick1()
    {
        OpenAutoTeam(1, TEAMIDENTITY.INVALID);
    }
    public void OnClickN()
    {
        OpenAutoTeam(_times, TEAMIDENTITY.INVALID);
    }
}
