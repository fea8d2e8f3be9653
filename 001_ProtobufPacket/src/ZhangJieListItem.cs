/*
 * Chapter entry in the story level list. Refresh maps the chapter to its first level, reads the
 * saved story mode and shows the chapter name. It then decides whether the chapter is unlocked for
 * that mode and sets the state group and new flag to match. RefreshStar shows earned stars against
 * three per level and flags any award in state 0; it reruns whenever story level data updates
 * while the entry is enabled. A click advances a pending tutorial step, clears the new flag,
 * checks the unlock for the mode and asks the map scene to open the chapter.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;

public class ZhangJieListItem : MonoBehaviour
{

	private int m_LevelId;
	public StateGroup stateGroupItem;
	public UILabel nameLb = null;
	public UILabel numLb = null;
	public UILabel starLab = null;
	public GameObject StarAwardFlag;
	public GameObject NewFlag;

	private int refchapterId;

	private STORY_LEVEL_MODE m_Mode;

	void OnEnable()
	{
		// RefreshStar also runs here, possibly before Refresh has set the chapter id and mode, in
		// which case it reads the fields' default values.
		UIDelegate.OnStoryLevelUpate += RefreshStar;
		RefreshStar();
	}

	void OnDisable()
	{
		UIDelegate.OnStoryLevelUpate -= RefreshStar;
	}

	public void Refresh(int chapterId)
	{
		int levelId = StoryLevelTools.GetLevelIdBySection(chapterId, 0);

		// A chapter with no first level (-1) leaves the entry untouched, including its stored
		// chapter id.
		if (levelId == -1)
		{
			return;
		}
		else
		{
			m_LevelId = levelId;
		}

		m_Mode = (STORY_LEVEL_MODE)PlayerPreferenceData.StoryLevelMode;
		refchapterId = chapterId;
		Tab_StoryLevel storyLevel = TableManager.GetStoryLevelByID(m_LevelId, 0);
		if (storyLevel == null)
			return;

		Tab_StoryLine storyLine = TableManager.GetStoryLineByID(storyLevel.StoryLineId, 0);
		if (storyLine == null)
			return;
		
		nameLb.text = "";
		numLb.text = storyLevel.ChapterName;

		bool isUnlock = true;
		// Normal chapters unlock through the previous-chapter check, and hard chapters through the
		// unlock state of the level's HardID. Any other mode counts as unlocked.
		if(m_Mode == STORY_LEVEL_MODE.NOMAL)
		{
			Games.Table.Tab_StoryLevel preStoryLevel;
			if(!GameManager.PlayerDataPool.CheckPreChapterIsOpen(chapterId, out preStoryLevel))
			{
				isUnlock = false;
			}
		}
		else if(m_Mode == STORY_LEVEL_MODE.HARD)
		{
			if (!GameManager.PlayerDataPool.StoryCopySceneData.IsStoryLevelUnlock(storyLevel.HardID, false))
			{
				isUnlock = false;
			}
		}

		if(!isUnlock)
		{
			stateGroupItem.startState = 0;
            stateGroupItem.ChangeState("Close");
			NewFlag.SetActive(false);
		}
		else
		{
			stateGroupItem.startState = 1;
            stateGroupItem.ChangeState("Normal");
			// The new flag shows only on unlocked chapters not yet clicked in this mode.
			NewFlag.SetActive(!PlayerPreferenceData.IsClickedChapter(chapterId,(int)m_Mode));
		}
		
		RefreshStar();
	}

	private void RefreshStar()
	{
		if(starLab == null) return;
		StoryCopySceneData storyCopySceneData = GameManager.PlayerDataPool.StoryCopySceneData;
		int allStarNum = storyCopySceneData.GetStoryStarCount(refchapterId,(int)m_Mode);

		List<int> levelIds = StoryLevelTools.GetAllLevelSubId(refchapterId,(int)m_Mode);
		// Example: 5 levels give a total of 15, shown as 7/15 when 7 stars are earned.
		int levelStarTotal = levelIds.Count*3;
		starLab.text = allStarNum+"/"+levelStarTotal;

		bool hasStarAward = false;
		List<int> awardIds = StoryLevelTools.GetAllAwardId(refchapterId,(int)m_Mode);
		// The loop stops at the first award in state 0.
		foreach(int awardId in awardIds)
		{
			if(UIStoryLevelStarAwardItem.GetAwardState(awardId) == 0)
			{
				hasStarAward = true;
				break;
			}
		}
		StarAwardFlag.SetActive(hasStarAward);
	}

	void OnClick()
	{
		// At story tutorial step 6, step 7 is queued for the story level UI's tween end. The
		// current step is then ended, a mask is shown and the list's scroll view state is set.
		if(TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, 6))
        {
            StoryLevelUI.m_TutorialGroupOnTweenOver = TutorialGroup.StoryCopyScene;
            StoryLevelUI.m_TutorialStepOnTweenOver = 7;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole(6327);
            if (MapUI_StoryLevelList.Instance != null)
                MapUI_StoryLevelList.Instance.SetScrollViewState(true);
        }

		MapScene mapScene = GameManager.CurScene as MapScene;
		if(mapScene == null)
			return;

		// Saves that the chapter was clicked in this mode, so later refreshes keep the new flag
		// off.
		if(NewFlag.activeSelf)
		{
			PlayerPreferenceData.SaveClickedChapter(refchapterId,(int)m_Mode);
			NewFlag.SetActive(false);
		}

		// Normal mode checks the chapter's first level for the mode; hard mode checks the HardID
		// of the stored level. If either check fails, the click returns without opening the
		// chapter.
		if (m_Mode == STORY_LEVEL_MODE.NOMAL)
		{
			int levelId = StoryLevelTools.GetLevelId(refchapterId,(int)m_Mode,0);

			if(levelId == -1)
				return;

			//普通请求打开隔壁章节必须是解锁的
			if (!GameManager.PlayerDataPool.StoryCopySceneData.IsStoryLevelUnlock(levelId, true))
				return;
		}
		else if (m_Mode == STORY_LEVEL_MODE.HARD)
		{
			Tab_StoryLevel temp = TableManager.GetStoryLevelByID(m_LevelId, 0);
			if (temp == null)
				return;

			if (!GameManager.PlayerDataPool.StoryCopySceneData.IsStoryLevelUnlock(temp.HardID, true))
				return;
		}

		mapScene.ClickStoryNpc(refchapterId);
	}
}
