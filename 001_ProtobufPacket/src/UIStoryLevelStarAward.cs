/*
 * Star award list for one chapter and difficulty. Init loads the award ids and sizes the wrapped
 * list, which calls UpdateItem to bind each row to an id. Story level update events redraw all
 * rows while the panel is enabled, and mIns points at the enabled instance until it is disabled.
 */
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Table;

// 故事任务章节星级奖励
public class UIStoryLevelStarAward : MonoBehaviour
{
    public ListWrapController m_ListWrap;

    int m_nChapter = -1;
    int m_nMode = -1;

    public UISprite m_TutorialCloseBtnSprite;

    List<int> m_AwardList;

    public static UIStoryLevelStarAward mIns;


    public void OnEnable()
    {
        UIDelegate.OnStoryLevelUpate += UpdateUI;
        mIns = this;
    }

    public void OnDisable()
    {
        UIDelegate.OnStoryLevelUpate -= UpdateUI;
        mIns = null;
    }

    public void Init(int nChapter, int nMode)
    {
        m_nChapter = nChapter;
        m_nMode = nMode;

        m_AwardList = StoryLevelTools.GetAllAwardId(nChapter, nMode);
        m_ListWrap.InitList(m_AwardList.Count, UpdateItem, true);
    }

    /// <summary>
    /// Indexes outside the loaded list, and rows without an award item component, are skipped.
    /// </summary>
    public void UpdateItem(GameObject go, int index)
    {
        if (index < 0 || index >= m_AwardList.Count)
        {
            return;
        }

        UIStoryLevelStarAwardItem pItem = go.GetComponent<UIStoryLevelStarAwardItem>();
        if (pItem == null)
        {
            return;
        }

        pItem.Init(m_AwardList[index]);
    }

    public void UpdateUI()
    {
        m_ListWrap.UpdateAllItem();
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
