/*
 * Chapter panel that lists the story levels of the chapter held in the static m_ZhangJie. Start
 * builds the list once if that index is set. Refresh keeps each story level row whose chapter
 * matches, whose story line is finished and whose preceding chapter is open. InitGrid then clears
 * the grid and spawns one item per kept level, and DelOnUpdateItem fills each one. CloseUI resets
 * m_ZhangJie to -1, closes the panel and refreshes the map's story level list.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class MapUI_ZhangJie : MonoBehaviour
{
    // 不能通过drag和drop改初始值来修改，层界面打开的时候默认会关闭自己，用来适配后续的切卡牌界面
    public static int m_ZhangJie = -1;  // 在MapUI.cs OpenTargatChapter函数中初始化为targetIndex, 关闭后position改到EnterChapterBtn

    public UIGrid ZhangjieGrid;
    public GameObject FuBenItem;

    public UISprite m_CloseBtnIcon;
    /// <summary>
    /// Ids kept by the last Refresh, in table order; DelOnUpdateItem indexes into it, so it must be
    /// filled before items are built.
    /// </summary>
    List<int> activeStoryLevels;

    private void Start()
    {
        // -1 means no chapter was chosen, so the panel stays empty.
        if (m_ZhangJie < 0) return;
        Refresh(m_ZhangJie);
        MapScene map = GameManager.CurScene as MapScene;
        if (map == null || map.NpcSelected == null) return;
    }

    public void Refresh(int index)
    {
        // A new list is made on each call, so levels from an earlier chapter never linger.
        activeStoryLevels = new List<int>();
        var allStorys = TableManager.GetStoryLevel().Values;
        if (allStorys == null) return;
        foreach (var storyList in allStorys)
        {
            foreach (var story in storyList)
            {
                Tab_StoryLevel tabPreChapter;
                // All three conditions must hold; for example, a chapter 2 level whose story line
                // is unfinished is left out even when the chapter check passes.
                if (story.ChapterId == index && GameManager.PlayerDataPool.IsStoryFin(story.StoryLineId)
                    && GameManager.PlayerDataPool.CheckPreChapterIsOpen(index, out tabPreChapter))
                {
                    activeStoryLevels.Add(story.Id);
                }
            }
        }

        InitGrid(activeStoryLevels.Count, ZhangjieGrid, FuBenItem);
    }

    void DelOnUpdateItem(GameObject item, int index)
    {
        if (item == null) return;
        StoryLevelListItem levelItem = item.GetComponent<StoryLevelListItem>();
        if (levelItem == null)
        {
            LogModule.WarningLog("no StoryLevelListItem");
            return;
        }
        // An out-of-range index hides the item instead of throwing.
        if (index < 0 || index >= activeStoryLevels.Count)
        {
            item.SetActive(false);
            return;
        }

        item.SetActive(true);
        levelItem.Refresh(activeStoryLevels[index]);
    }

    public void CloseUI()
    {
        // Resetting to -1 keeps a later Start from rebuilding this chapter unless m_ZhangJie is
        // set again.
        m_ZhangJie = -1;
        UIManager.CloseUI(UIInfo.ZhangJieUI);
        if (MapUI.Ins != null)
        {
            MapUI.Ins.storyLevelList.Refresh(true);
        }
    }

    void InitGrid(int count, UIGrid grid, GameObject item)
    {
        if (null == grid)
            return;
        // Old children are removed first so that repeated Refresh calls don't stack items.
        Games.Utils.CleanGrid(grid.gameObject);
        for (int i = 0; i < count; ++i)
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, item);
            if (null == go)
                continue;
            DelOnUpdateItem(go, i);
        }
    }

    // NGUI PlayTween中设置的结束OnFinished，暂时不用
    public void OnTweenOver()
    {

    }
}
