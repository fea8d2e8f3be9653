/*
 * A map NPC handler that stands for one story chapter. Setup takes the chapter id from the first
 * int parameter, and the map queries the handler for visibility, name, name color and whether the
 * chapter can be entered. ShowUI hands the chapter id to the story level UI through its static
 * cache before pushing that UI.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class StoryLevelMapNPC : MapNpcHandler
{
    public int m_storyChapterId;

    public override GlobeVar.MapNPCHandlerType GetType()
    {
        return GlobeVar.MapNPCHandlerType.StoryLevel;
    }

    public override void Setup(MapNPC npc, MapNPC.HandlerParams param)
    {
        base.Setup(npc, param);

        // Without any int parameter the chapter id keeps its current value.
        if (param != null && param.intParams != null && param.intParams.Length > 0)
        {
            m_storyChapterId = param.intParams[0];
        }
    }

    public override void ShowUI(bool isResume)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.IsChapterOpen(m_storyChapterId))
        {
            return;
        }

        // 传递数据
        if (StoryLevelUI.cacheData == null)
        {
            StoryLevelUI.cacheData = new StoryLevelUI.CacheData();
            StoryLevelUI.cacheData.chapterId = m_storyChapterId;
        }
        else
        {
            StoryLevelUI.cacheData.chapterId = m_storyChapterId;
        }

        // The chapter id is written to the cache before this call so that the opened UI can read
        // which chapter to show.
        UIManager.ShowUI(UIInfo.StoryLevelUI, null, null, UIStack.StackType.PushAndPop);
    }

    public override bool IsCanShowOnMap()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        // The NPC appears on the map only when the player has at least one active story chapter.
        if (GameManager.PlayerDataPool.activeStoryChapters == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.activeStoryChapters.Count == 0)
        {
            return false;
        }

        return true;
    }

    public override bool IsCanEnter(bool tips)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        StoryCopySceneData data = GameManager.PlayerDataPool.StoryCopySceneData;
        if (data == null)
        {
            return false;
        }

        // The level comes from the chapter and the saved story level mode; -1 means no level was
        // found.
        int levelId = StoryLevelTools.GetLevelId(m_storyChapterId, PlayerPreferenceData.StoryLevelMode, 0);

        if (levelId == -1)
        {
            return false;
        }
        return GameManager.PlayerDataPool.StoryCopySceneData.IsStoryLevelUnlock(levelId, tips);
    }

    public override string GetName()
    {
        return GameManager.PlayerDataPool.GetCurChapterName(m_storyChapterId);
    }

    public override string GetTypeStr()
    {
        return StrDictionary.GetDicByID(9257);
    }

    public override Color GetNameColor()
    {
        // Passes false so that picking a color shows no tips; a chapter that cannot be entered is
        // drawn gray.
        if (!IsCanEnter(false))
        {
            return GlobeVar.GRAYCOLOR;
        }

        return Color.white;
    }
}
