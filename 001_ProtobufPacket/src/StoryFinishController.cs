/*
 * Fills the story-finish panel for the player's current story line and handles its close and share
 * buttons. OnEnable reads the line's table row for the description, the line number and the
 * first-finish awards. Award slots are cloned from a prefab into a pooled list, so reopening
 * reuses earlier slots and hides the surplus. Sharing is a two-step exchange with the share
 * window: OnShareBegin hides the objects listed in m_shareHideList and remembers which were
 * visible, and OnShareEnd re-shows only those. OnShareEnd therefore depends on OnShareBegin having
 * run first.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class StoryFinishController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null whenever no panel object exists.
    /// </summary>
    static
    StoryFinishController m_Instance = null;
    public static StoryFinishController Instance
    {
        get { return m_Instance; }
    }

    public UILabel m_StoryDescLabel;
    public UILabel m_StoryLineNum;
    public GameObject m_awardContainer;
    public UIGrid m_awardGrid;
    public GameObject m_awardItemPrefab;
    /// <summary>
    /// Pool of award slots, grown on demand in OnEnable and never shrunk; surplus slots are hidden
    /// rather than destroyed.
    /// </summary>
    List<ItemSlot> m_awardItems = new List<ItemSlot>();

    /// <summary>
    /// Per-index copy of each hide-list object's activeSelf taken in OnShareBegin, so OnShareEnd
    /// only re-activates what it hid.
    /// </summary>
    bool[] m_isVisibleShareObjs;
    public GameObject[] m_shareHideList;

    void Awake()              //初始化
    {
        m_Instance = this;
        // The prefab is only a template for cloning, so it is hidden to keep it out of the award
        // grid.
        m_awardItemPrefab.SetActive(false);
    }

    void OnEnable()               //可视
    {
        int lineID = GameManager.PlayerDataPool.m_nStoryLine;
        // If no row exists for the line, the method returns before touching the labels, which keep
        // whatever they last showed.
        var story = TableManager.GetStoryLineByID(lineID, 0);
        if (story == null)
            return;

        // "#r" in the table text marks a line break and becomes a real newline for the label.
        string descStr = story.LineDesc.Replace("#r", "\n");

        m_StoryDescLabel.text = descStr;
        m_StoryLineNum.text = story.LineNum;

        // A negative FirstFinishAward hides the award area without reading the award columns.
        if (story.FirstFinishAward < 0)
        {
            m_awardContainer.SetActive(false);
        }
        else
        {
            int awardCount = story.getAwardTypeCount();
            if (awardCount <= 0)
            {
                m_awardContainer.SetActive(false);
            }
            else
            {
                StoryLineStatus[] ListTempPoint = GameManager.PlayerDataPool.m_nStoryLineStatusList;
                // Awards are shown only when the status list has a non-null entry for this line
                // and its m_nFin is 1; otherwise the container stays in whatever state it last
                // had.
                if (lineID >= 0 && lineID < ListTempPoint.Length && ListTempPoint[lineID] != null)
                {
                    bool isFin = (ListTempPoint[lineID].m_nFin == 1);
                    if (!isFin)
                    {
                        m_awardContainer.SetActive(false);
                    }
                    else
                    {
                        m_awardContainer.SetActive(true);
                        int i;

                        //not enough
                        if (m_awardItems.Count < awardCount)
                        {
                            // Tops the pool up to awardCount; for example 1 existing slot and 3
                            // awards clones 2 more, then Reposition lays the grid out again.
                            var parentTransf = m_awardGrid.transform;
                            for (i = m_awardItems.Count; i < awardCount; ++i)
                            {
                                var itemRoot = AssetManager.InstantiateObjToParent(m_awardItemPrefab, parentTransf);
                                if (null != itemRoot)
                                {
                                    ItemSlot itemSlot = itemRoot.GetComponent<ItemSlot>();
                                    m_awardItems.Add(itemSlot);
                                }
                            }
                            m_awardGrid.Reposition();
                        }

                        // Slot i shows award i; an entry whose type or value is not positive hides
                        // its slot instead of showing an empty one.
                        for (i = 0; i < awardCount; i++)
                        {
                            var award_id = story.GetAwardTypebyIndex(i);
                            var award_value = story.GetAwardValuebyIndex(i);
                            if (award_id > 0 && award_value > 0)
                            {
                                m_awardItems[i].gameObject.SetActive(true);
                                m_awardItems[i].Init(
                                    award_id,
                                    null,
                                    null,
                                    ItemSlot.OnClickOpenTips,
                                    true,
                                    award_value.ToString());
                            }
                            else
                            {
                                m_awardItems[i].gameObject.SetActive(false);
                            }
                        }

                        //hide rest
                        for (; i < m_awardItems.Count; i++)
                            m_awardItems[i].gameObject.SetActive(false);
                    }
                }
            }
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    //btn handler
    public void OnClose()
    {
        // In story mode, closing asks the server to leave the story rather than just closing the
        // window.
        if (GameManager.storyManager.StoryMode)     
        {
            StoryHandler.ReqLeaveStory();
        }

        else
        {
            UIManager.CloseUI(UIInfo.StoryFinish);
        }
    }

    /// <summary>
    /// 分享统一用少女战机的分享界面
    /// </summary>
    public void OnShare()
    {
        // The share window is opened for a screenshot of the screen, with OnShareBegin and
        // OnShareEnd as its start and end callbacks.
        ShareController.ShareBoardPreInfo preInfo = new ShareController.ShareBoardPreInfo();
        preInfo.shareBoardType = ShareController.ShareBoardType.ScreenShot;
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_STORY, preInfo);
    }

    void OnShareBegin()
    {
        if (null != ShareWindowControllor.Instance)
        {
            // The cloud image name is reset and OnShareFinished is registered as the success
            // callback on the live share window.
            ShareWindowControllor.Instance.CloudImageName = string.Empty;
            ShareWindowControllor.Instance.SetOnShareSuccessDelegate(OnShareFinished);
        }

        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            if (m_isVisibleShareObjs == null)
            {
                // Allocated only once, sized to the hide list at that moment.
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }

            for (int i = 0; i < m_shareHideList.Length; i++)
            {
                if (m_shareHideList[i] != null)
                {
                    // Null entries are stored as false so OnShareEnd skips them.
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
                    if (m_isVisibleShareObjs[i])
                        m_shareHideList[i].SetActive(false);
                }
                else
                {
                    m_isVisibleShareObjs[i] = false;
                }
            }
        }
    }

    void OnShareFinished()
    {
    }

    void OnShareEnd()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            // Restores only the entries marked true, leaving objects that were already hidden
            // hidden.
            for (int i = 0; i < m_isVisibleShareObjs.Length; i++)
            {
                if (m_isVisibleShareObjs[i])
                {
                    if (null != m_shareHideList[i])
                    {
                        m_shareHideList[i].SetActive(true);
                    }
                }
            }
        }
    }
}
