/*
 * A list entry for one story level. Refresh stores the level id, shows the level's section name
 * and changes the background colour when the level is still locked. OnClick checks the same lock
 * again before it opens the story screen on the level's chapter. IsDiffOpen reads the level row
 * again from the stored id, so Refresh must run first; until then the id is 0.
 */
using UnityEngine;
using Games.Table;
using Games;
using Games.GlobeDefine;
using Games.TableDate;

public class StoryLevelListItem : MonoBehaviour
{
    public UILabel nameLb;
    public UISprite m_zhangjieBg;
    /// <summary>
    /// Level id saved by Refresh, then read again by OnClick and IsDiffOpen.
    /// </summary>
    int refLevelId;

    // Use this for initialization
    void Awake()
    {
	
    }

    public void Refresh(int levelId)
    {
        refLevelId = levelId;
        Tab_StoryLevel tab = TableManager.GetStoryLevelByID(levelId, 0);
        if(tab == null)
        {
            return;
        }

        // The story line row is only checked for existence; a missing row stops the refresh before
        // the name is set.
        Tab_StoryLine subtab = TableManager.GetStoryLineByID(tab.StoryLineId, 0);
        if (subtab == null)
        {
            return;
        }

        if (!IsDiffOpen())
        {
            m_zhangjieBg.color = new Color(0, 255, 255);
        }
        nameLb.text = tab.SectionName;
    }

    void OnClick()
    {
        MapScene scene = GameManager.CurScene as MapScene;
        if (scene == null)
        {
            return;
        }

        Tab_StoryLevel tab = TableManager.GetStoryLevelByID(refLevelId, 0);
        if (tab == null)
        {
            return;
        }

        if (!IsDiffOpen())
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(6297), false);
            return;
        }

        // The story screen opens on this entry's chapter.
        if (StoryLevelUI.cacheData == null)
        {
            StoryLevelUI.cacheData = new StoryLevelUI.CacheData();
        }
        StoryLevelUI.cacheData.chapterId = tab.ChapterId;

        ShowUI();
    }

    public void ShowUI()
    {
        UIManager.ShowUI(UIInfo.StoryLevelUI, null, null, UIStack.StackType.PushAndPop);
    }

    /// <summary>
    /// A level counts as open when its normal sub-level row exists and either has no prerequisite
    /// (PreStoryLevelSub of 0 or less) or that prerequisite is finished. A missing row reads as
    /// locked. Example: PreStoryLevelSub 1005 that is not finished gives false.
    /// </summary>
    bool IsDiffOpen()
    {
        Tab_StoryLevel tab = TableManager.GetStoryLevelByID(refLevelId, 0);
        if (tab == null)
        {
            return false;
        }

        Tab_StoryLevelSub tabsub = TableManager.GetStoryLevelSubByID(tab.NormalID, 0);
        if (tabsub == null)
        {
            return false;
        }

        if (tabsub.PreStoryLevelSub > 0 && !GameManager.PlayerDataPool.IsStoryLevelFinish(tabsub.PreStoryLevelSub))
        {
            return false;
        }

        return true;
    }
}
