/*
 * Drives the rabbit-battle entry window: on Start it fills the reward preview slots from a
 * drop-preview table row, and its click handlers start team play or close the window.
 * OnCreateTeamClick checks that the feature is open, that the player has no team to jump to, and
 * that a team entry, copy scene and scene rule exist for the player's level. It then caches the
 * copy scene id and either shows the team entry window or asks for an automatic private team with
 * the player as leader. When the quartz bag is full, a confirmation dialog comes first.
 */
using UnityEngine;
using System.Collections.Generic;
using LogicManager;
using Games;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Team;

public class HouseRabbitBattleUI : MonoBehaviour {
    public DropPreviewItem[] m_uiDropItemArray;
    public UIGrid m_AwardGrid;
    // Use this for initialization
    void Start () {
        Init();
    }

    private void Init()
    {
        UpdatePreViewDrop();
    }

    // 更新预览掉落
    public void UpdatePreViewDrop() {
        int previewDropId = GlobeVar._GameConfig.YardRabbitBattlePreviewDropId;
        Tab_DropPreview previewData = TableManager.GetDropPreviewByID (previewDropId, 0);
        if (null == previewData) {
            return;
        }
        int count = previewData.getDropPreviewCount ();
        List<int> dropPreViewIds = new List<int> ();
        for (int i = 0; i < count; ++i) {
            int dropId = previewData.GetDropPreviewbyIndex(i);
            // Ids of -1 are skipped and the rest keep their order, so the slots fill without gaps.
            if (-1 == dropId) {
                continue;
            }
            dropPreViewIds.Add(dropId);
        }
        for (int i = 0; i < m_uiDropItemArray.Length; ++i) {
            if (i >= dropPreViewIds.Count) {
                // Slots beyond the collected ids are hidden.
                m_uiDropItemArray[i].SetActive(false);
            } else {
                m_uiDropItemArray[i].SetActive(true);
                m_uiDropItemArray[i].Refresh(dropPreViewIds[i]);
            }
        }
        m_AwardGrid.repositionNow = true;
    }
    
    /// <summary>
    /// 获取组队的入口ID
    /// </summary>
    /// <returns></returns>
    public int GetTeamEntryId() {
        int entryId = -1;
        int level = GameManager.PlayerDataPool.PlayerHeroData.Level;
        Dictionary<int, List<Tab_YardFeedRabbitRule>> ruleDic = TableManager.GetYardFeedRabbitRule();
        // Returns the first match in the dictionary's enumeration and checks only the first rule
        // of each list. The lower bound is exclusive: with MinLevel 30 and MaxLevel 50, levels 31
        // to 50 match and level 30 does not. With no match the result stays -1.
        foreach (KeyValuePair<int, List<Tab_YardFeedRabbitRule>> item in ruleDic) {
            if (item.Value.Count <= 0) {
                continue;
            }
            Tab_YardFeedRabbitRule ruleData = item.Value[0];
            if (null == ruleData) {
                continue;
            }
            if (ruleData.MinLevel < level && level <= ruleData.MaxLevel) {
                entryId = ruleData.TeamUniteEntryId;
                break;
            }
        }
        return entryId;
    }

    // 点击组队喂兔子
    public void OnCreateTeamClick() {
        // 已开启喂兔子
        bool isOpen = GameManager.PlayerDataPool.FeedRabbitUserData.IsOpen();
        // 如果未开启喂兔子
        if (!isOpen) {
            // Only this failure shows the player a notice; every later check returns silently.
            Utils.CenterNotice(5480, false);
            return;
        }
        // 如果已经有队伍就显示我的队伍 不显示入口
        if (TeamHandler.IsHadTeamGo2TeamTab()) {
            return;
        }
        // 获取组队的入口
        int entryId = GetTeamEntryId();
        if (entryId == -1) {
            return;
        }
        Tab_TeamUniteEntry entryTab = TableManager.GetTeamUniteEntryByID(entryId, 0);
        if (null == entryTab) {
            return;
        }
        Tab_CopyScene copySceneTab = TableManager.GetCopySceneByID(entryTab.CopySceneId, 0);
        if (null == copySceneTab)
        {
            return;
        }
        Tab_CopySceneRule curCopySceneRuleTab = TableManager.GetCopySceneRuleByID(copySceneTab.CopySceneRule, 0);
        if (null == curCopySceneRuleTab)
        {
            return;
        }
        if (!Utils.CheckCopySceneRule(curCopySceneRuleTab.Id))
        {
            return;
        }
        // 先在本地缓存副本id
        TeamController.SetCopySceneInfo(entryTab.CopySceneId, null);
        // 2 normally, 4 with the quartz bonus; the same number is checked against the bag and
        // inserted into the prompt text.
        int dailyCount = 2;
        if (GameManager.PlayerDataPool.PlayerAugurData.IsHasQuartzUp()) {
            dailyCount *= 2;
        }
        // 如果石英背包已满弹框提示 确认后再进入组队
        if (GameManager.PlayerDataPool.PlayerQuartzBag.IsFull(dailyCount)) {
            MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{7177}", dailyCount), string.Empty, 
                () => {
                // Confirming runs the same team branch as the no-prompt path below.
                if (TeamHandler.IsHaveTeam()) {
                    UIManager.ShowUI(UIInfo.TeamUniteEntryRoot);
                } else {
                    TeamHandler.ReqEnterAutoTeam(copySceneTab.Id , TEAMIDENTITY.LEADER , ProtobufPacket.TeamJoinLimitType.TeamJoinLimitType_Private , 0, 999, 1);
                }
             });
        } else {
            if (TeamHandler.IsHaveTeam()) {
                UIManager.ShowUI(UIInfo.TeamUniteEntryRoot);
            } else {
                TeamHandler.ReqEnterAutoTeam(copySceneTab.Id , TEAMIDENTITY.LEADER , ProtobufPacket.TeamJoinLimitType.TeamJoinLimitType_Private , 0, 999, 1);
            }
        }
    }

    /// <summary>
    /// 关闭UI
    /// </summary>
    public void OnCloseClick() {
        UIManager.CloseUI(UIInfo.SiZhaiBattle);
    }
}
