/*
 * A window that lists copy-scene groups with BaseGroup 2 as tabs, sorted by Id, and lets the
 * player pick a group and enter one of its copy scenes. Awake builds the tab list once. Refresh,
 * on open, updates each tab and chooses which one to select, and the tab-changed callback then
 * sets selectedTab, which every button handler reads. The selected index is static, so it survives
 * between openings until the close button resets it. Entering checks rules and cooldown, asks
 * first when the quartz bag would overflow, and sends the fight request.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System;
using System.Collections.Generic;
using UnityEngine;

public class UISoulStarAdvCS : MonoBehaviour
{
    public TabController copySceneGroupRoot;
    public UILabel copySceneGroupNameLb;
    public UILabel[] copySceneNameList;
    public GameObject groupLock;
    public GameObject bottomGO;

    List<UISoulStarAdvCS_EntryItem> copySceneGroupList = new List<UISoulStarAdvCS_EntryItem>();
    List<Tab_CopySceneGroup> copySceneGroupTabs = new List<Tab_CopySceneGroup>();

    static int lastSelectedIndex = -1;      // static不会被垃圾回收

    Tab_CopySceneGroup selectedTab;

    void Awake()
    {
        // Tab entries are matched to the sorted group rows by position: entry i shows row i.
        copySceneGroupRoot.GetComponentsInChildren<UISoulStarAdvCS_EntryItem>(copySceneGroupList);

        int baseGroup = 2;
        foreach (KeyValuePair<int, List<Tab_CopySceneGroup>> tabs in TableManager.GetCopySceneGroup())
        {
            foreach (Tab_CopySceneGroup tab in tabs.Value)
            {
                if (tab.BaseGroup == baseGroup)
                {
                    copySceneGroupTabs.Add(tab);
                }
            }
        }

        // Sorts ascending by Id, so the tab order does not follow the order of the table's
        // dictionary.
        copySceneGroupTabs.Sort(Sort);

        // Every tab change, including the one Refresh triggers, runs DelTabChanged.
        copySceneGroupRoot.delTabChanged = DelTabChanged;
    }

    void OnUIOpen()
    {
        Refresh();
    }

    int Sort(Tab_CopySceneGroup t1, Tab_CopySceneGroup t2)
    {
        if (t1.Id < t2.Id)
            return -1;
        else if (t1.Id > t2.Id)
            return 1;
        return 0;
    }

    public void Refresh()
    {
        int firstOpen = -1;

        for (int i = 0; i < copySceneGroupTabs.Count; i++)
        {
            Tab_CopySceneGroup data = copySceneGroupTabs[i];

            if (data == null)
            {
                continue;
            }

            if (i >= copySceneGroupList.Count)
            {
                continue;
            }

            copySceneGroupList[i].Refresh(data.Id);

            // firstOpen ends as the index of the first open group, or -1 when no group is open.
            if (firstOpen == -1 && Games.Utils.IsCopySceneOpen(data.CopySceneOpenId))
            {
                firstOpen = i;
            }
        }

        // A remembered selection is kept only while it is in range and its group is still open;
        // otherwise the first open group is used. With group 0 closed, groups 1 and 2 open, and 2
        // remembered but now closed, the selection becomes 1.
        if (lastSelectedIndex >= 0)
        {
            if (lastSelectedIndex >= copySceneGroupTabs.Count)
            {
                lastSelectedIndex = firstOpen;
            }
            else
            {
                Tab_CopySceneGroup cur = copySceneGroupTabs[lastSelectedIndex];
                if (!Games.Utils.IsCopySceneOpen(cur.CopySceneOpenId))
                {
                    lastSelectedIndex = firstOpen;
                }
            }
        }
        else
        {
            lastSelectedIndex = firstOpen;
        }

        copySceneGroupRoot.ChangeTab(lastSelectedIndex);

        // With no open group nothing is selected and the bottom bar is hidden.
        if (lastSelectedIndex == -1)
        {
            bottomGO.SetActive(false);
        }
        else
        {
            bottomGO.SetActive(true);
        }
    }

    void DelTabChanged(TabButton curButton)
    {
        if (curButton.Index < 0 || curButton.Index >= copySceneGroupTabs.Count)
        {
            return;
        }

        Tab_CopySceneGroup tab = copySceneGroupTabs[curButton.Index];

        if (tab == null)
        {
            return;
        }

        selectedTab = tab;

        copySceneGroupNameLb.text = tab.Name;

        lastSelectedIndex = curButton.Index;

        // Names fill labels by copy-scene position; scenes without a row or past the last label
        // are skipped.
        for (int i = 0; i < tab.getCopySceneCount(); i++)
        {
            int copySceneId = tab.GetCopyScenebyIndex(i);

            Tab_CopyScene copySceneTable = TableManager.GetCopySceneByID(copySceneId, 0);

            if (copySceneTable == null)
            {
                continue;
            }

            if (i >= copySceneNameList.Length)
            {
                continue;
            }

            copySceneNameList[i].text = copySceneTable.CopySceneName;
        }

        int battleTag = GetCurrCopySceneBattleTag();

        // The lock shows the stored lock state for the first copy scene's battle tag; without a
        // tag it keeps its current state.
        if (battleTag != -1)
        {
            groupLock.SetActive(GameManager.PlayerDataPool.IsCardBattleGroupLock(battleTag));
        }
    }

    public void OnCSRankClick()
    {
        if (selectedTab != null)
        {
            CSRankController.ShowRank(CSRankController.CSRankType.CommonCopyScene, selectedTab.Id);
        }
        else
        {
            Games.Utils.CenterNotice(11198, false);
        }
    }

    public void OnClickPreviewDrop()
    {
        if (selectedTab != null)
        {
            CopySceneDropWindow.Show(4, lastSelectedIndex);
        }
        else
        {
            Games.Utils.CenterNotice(11198, false);
        }
    }

    public void OnClickBossDetail()
    {
        if(selectedTab != null)
        {
            UICopySceneStrategy.Show(CSRankController.CSRankType.CommonCopyScene, selectedTab.GetCopyScenebyIndex(0), selectedTab.Id);
        }
        else
        {
            Games.Utils.CenterNotice(11198, false);
        }
    }

    public void OnClickClose()
    {
        // Clearing the static index makes the next opening select the first open group.
        lastSelectedIndex = -1;
        UIManager.CloseUI(UIInfo.SoulStarAdv);
    }

    public void OnClickCS_0()
    {
        ReqEnter(0);
    }

    public void OnClickCS_1()
    {
        ReqEnter(1);
    }

    public void OnClickCS_2()
    {
        ReqEnter(2);
    }

    int m_nEnterIndex = -1;
    public void ReqEnter(int index)
    {
        if (selectedTab == null)
        {
            return;
        }

        if (!Games.Utils.CheckCopySceneRuleByCopySceneId(selectedTab.GetCopyScenebyIndex(index), true, false))
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.COMMON_COPY_SCENE))
        {
            return;
        }

        // Room needed in the quartz bag: a base of 2, plus 2 more for each bonus that applies, so
        // 2, 4 or 6.
        int extraQuartzCount = 1;
        //Augur奇术生效
        int count = extraQuartzCount * 2;
        extraQuartzCount = count;
        if (GameManager.PlayerDataPool.PlayerAugurData.IsHasQuartzUp())
        {
            extraQuartzCount += count;
        }

        //判断幸运兑换
        if(TeamHandler.IsAwardExtraQuzrtz())
        {
            extraQuartzCount += count;
        }

        // Stored so that EnterCS, which may run later as the message box's OK callback, knows
        // which scene to enter.
        m_nEnterIndex = index;

        // When the bag cannot take that many, a confirm box asks first and EnterCS runs only on
        // OK.
        if (GameManager.PlayerDataPool.PlayerQuartzBag.IsFull(extraQuartzCount))
        {
            MessageBoxController.OpenOKCancel(6611, -1, EnterCS, null, -1, -1, -1, -1);
            return;
        }

        EnterCS();
    }

    public void EnterCS()
    {
        if (m_nEnterIndex < 0)
        {
            return;
        }

        if (selectedTab == null)
        {
            return;
        }

        // Checked again because EnterCS can run after the confirm box, when the rules may have
        // changed.
        if (!Games.Utils.CheckCopySceneRuleByCopySceneId(selectedTab.GetCopyScenebyIndex(m_nEnterIndex), true, false))
        {
            return;
        }
        Action nextAction = delegate()
        {
            CG_REQ_COMMON_COPY_SCENE_FIGHT_PAK packet = new CG_REQ_COMMON_COPY_SCENE_FIGHT_PAK();
            packet.data.copySceneId = selectedTab.GetCopyScenebyIndex(m_nEnterIndex);
            packet.SendPacket();

            // Starts the cooldown that ReqEnter checks, so a repeated request is blocked until it
            // ends.
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.COMMON_COPY_SCENE, 1);
        };

        // The fight request goes out here only when the team check returns false.
        if (!TeamHandler.TeamAllCheckOpenOKCancel(delegate()
            {
            }, null, false))
        {
            nextAction();
        }
    }

    public void OnClickLock()
    {
        int battleTag = GetCurrCopySceneBattleTag();
        if (battleTag == -1)
        {
            return;
        }

        // Flips the lock icon and stores its new state under the battle tag, so DelTabChanged
        // shows it next time.
        groupLock.SetActive(!groupLock.activeSelf);

        GameManager.PlayerDataPool.SetCardBattleGroupLock(battleTag, groupLock.activeSelf);
    }

    private int GetCurrCopySceneBattleTag()
    {
        // Follows the selected group to its first copy scene and then to that scene's battle,
        // returning -1 if any step is missing.
        if (selectedTab == null)
        {
            return -1;
        }

        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(selectedTab.GetCopyScenebyIndex(0), 0);

        if (copyScene == null)
        {
            return -1;
        }

        Tab_Battle battle = TableManager.GetBattleByID(copyScene.BattleId, 0);

        if (battle == null)
        {
            return -1;
        }

        return battle.Tag;
    }
}
