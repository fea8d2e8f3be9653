/*
 * Fills the story chapter list on the map. Refresh copies the player's chapter ids, sorts them
 * ascending and passes the count to a wrapping list, which calls DelOnUpdateItem to bind each row
 * to a chapter. A tutorial step queued in the static fields is shown on Refresh and then cleared,
 * and Instance points to the live component between Awake and OnDestroy.
 */
using Games.GlobeDefine;
using System.Collections.Generic;
using UnityEngine;

public class MapUI_StoryLevelList : MonoBehaviour {
	
	public ListWrapController wrapList;
    public UIWidget m_TutorialItemBG;
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;


	private static MapUI_StoryLevelList _instance;
	public static MapUI_StoryLevelList Instance { get { return _instance; } }

	public List<int> m_activeStoryChapters;

    public UIScrollView _tutorialScrollView;

	void Awake()
	{
		_instance = this;
	}

	void OnDestroy()
	{
		_instance = null;
	}

	public void Refresh(bool bOnUIOpen = true)
	{
		// Copying the chapters keeps the sort from reordering the player data.
		m_activeStoryChapters = new List<int>(GameManager.PlayerDataPool.allStoryLevelChapters);
        m_activeStoryChapters.Sort();
		wrapList.InitList(m_activeStoryChapters.Count, DelOnUpdateItem, true);
        if (bOnUIOpen)
        {
            UpdateTutorialOnShow();
        }
	}

	private void DelOnUpdateItem(GameObject item, int index)
	{
		if (null == item)
		{
			return;
		}

		ZhangJieListItem itemScript = item.GetComponent<ZhangJieListItem>();
		if(null == itemScript)
		{
			LogModule.WarningLog("no ZhangJieListItem", true);
			return;
		}

		// Rows outside the chapter range are hidden rather than bound.
		if (index < 0 || index >= m_activeStoryChapters.Count)
		{
			item.SetActive(false);
			return;
		}

		item.SetActive(true);
		itemScript.Refresh(m_activeStoryChapters[index]);
	}

    private void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid
            && m_TutorialStepOnShow == -1)
        {
            return;
        }
        if (m_TutorialGroupOnShow == TutorialGroup.StoryCopyScene
            && m_TutorialStepOnShow == 6)
        {
            // Scrolling is disabled while step 6 highlights the tutorial item, so the item stays
            // in place under the tutorial.
            SetScrollViewState(false);
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, 6, m_TutorialItemBG.gameObject, (int)m_TutorialItemBG.width, (int)m_TutorialItemBG.height);
        }
        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    public void SetScrollViewState(bool state)
    {
        if (_tutorialScrollView != null)
        {
            _tutorialScrollView.enabled = state;
        }
    }
}
