/*
 * Drives the training quest screen: a horizontal grid of category entries (TrainingQuestSelect)
 * that slide apart when one is clicked, revealing the matching content page, plus a detail window
 * for a single quest. Entries call UpdateSlider to fill their progress bars and OnItemClick to
 * open or close a page. Quest items call OnNotifyGoingQuest to scroll their page to the active
 * quest and OnSelectQuest to fill the detail window. m_AnimCoroutine and the grid's running tweens
 * block clicks, so only one open or close animation runs at a time, and m_bShowDetail flips on
 * each accepted click.
 */
using UnityEngine;
using System.Collections;
using Games.Table;
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Item;

public class TrainingQuestController : UIControllerBase<TrainingQuestController>
{
    [SerializeField]
    private TrainingQuestDetail mDetailWin;
    [SerializeField]
    private UILabel mProgress;
    [SerializeField]
    private GameObject mScrollView;
    [SerializeField]
    private SpringPanel mSpringPanel;
    [SerializeField]
    private UISlider mSlider;
    [SerializeField]
    public UIPanel mListPanel;
    [SerializeField]
    public UIGrid mGrid;
    [SerializeField]
    public GameObject mPart1;
    [SerializeField]
    public GameObject mPart2;
    [SerializeField]
    public GameObject[] mContentList;
    /// <summary>
    /// Used both as the tween duration and as the wait in each animation coroutine, so
    /// m_AnimCoroutine clears only once the tweens have had their full time.
    /// </summary>
    private float m_fAnimTime = 0.3f;
    [SerializeField]
    private int mLeftBoundOffX;
    [Space]
    [SerializeField]
    [Header("滑动到当前任务时界面的偏移")]
    private int mFocusOffset = 20;
    [SerializeField]
    private int mRightBoundOffX = -770;
    private bool mInit = false;
    private GameObject mGoingQuest;
    private Coroutine m_AnimCoroutine;
    private int m_nTotalPoint = 0;
    private bool m_bEffecting = false;
    private bool m_bShowDetail = false;
    private int m_curQuestType = 1;
    /// <summary>
    /// Grid child order recorded at the end of each OnEnable; onCustomSort reads it so that later
    /// repositions keep this order instead of sorting by priority again.
    /// </summary>
    private Dictionary<Transform, int> mCustomSortResult = new Dictionary<Transform, int>();

    // Use this for initialization
    void Awake()
    {
        // Registers this object as the Instance() that quest items and category entries call into.
        SetInstance(this);
    }

    void OnEnable()
    {
        // Without player data nothing below runs, including hiding the detail window and recording
        // the sort order.
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        mDetailWin.gameObject.SetActive(false);

        // Reposition runs before the cache is cleared. On the first enable the cache is empty, so
        // entries sort by priority; later enables reuse the order recorded last time, and any
        // child missing from the cache falls back to priority.
        mGrid.sorting = UIGrid.Sorting.Custom;
        mGrid.onCustomSort = onCustomSort;
        mGrid.Reposition();
        List<Transform> list = mGrid.GetChildList();
        mCustomSortResult.Clear();
        for (int i = 0; i < list.Count; i++)
        {
            mCustomSortResult.Add(list[i], i);
        }
    }

    public void UpdateSlider(TrainingQuestSelect item)
    {
        if (item == null)
        {
            return;
        }
        // Quest type 1, and any type not listed below, reads the first training list.
        List<ProtobufPacket._Quest> QuestList = GameManager.PlayerDataPool.TrainingQuests;
        if (item.mQuestType == 2)
        {
            QuestList = GameManager.PlayerDataPool.TrainingSecondQuests;
        }
        else if (item.mQuestType == 3)
        {
            QuestList = GameManager.PlayerDataPool.TrainingThirdQuests;
        }
        else if (item.mQuestType == 4)
        {
            QuestList = GameManager.PlayerDataPool.TrainingFourthQuests;
        }else if(item.mQuestType == 5)
        {
            QuestList = GameManager.PlayerDataPool.TrainingFifthQuests;
        }
        else if(item.mQuestType == 6)
        {
            QuestList = GameManager.PlayerDataPool.TrainingSixthQuests;
        }

        if (QuestList == null)
        {
            return;
        }

        int num = 0;
        foreach (ProtobufPacket._Quest quest in QuestList)
        {
            // Only quests with status 2 or 3 count toward progress.
            if (quest.status == 2 || quest.status == 3)
            {
                num++;
            }
        }

        int SumQuest = 0;
        // The denominator counts table groups whose first row has this entry's quest type; each
        // group counts once, however many rows it holds.
        foreach (KeyValuePair<int, List<Tab_TrainingQuest>> keyValue in TableManager.GetTrainingQuest())
        {
            if (keyValue.Value == null || keyValue.Value.Count < 1)
            {
                continue;
            }
            Tab_TrainingQuest Tab = keyValue.Value[0];
            if (Tab == null)
            {
                continue;
            }
            if (Tab.QuestType != item.mQuestType)
            {
                continue;
            }

            SumQuest++;
        }

        // With no matching groups, the label and slider keep their old values, which also avoids a
        // division by zero. Example: 3 counted quests over 12 groups gives 0.25, shown as "25%"
        // through string 10025 and also set as the slider value.
        if (SumQuest > 0)
        {
            if(item.mProgress != null)
            {
                float percent =(float)num/ (float)SumQuest;
                item.mProgress.text = StrDictionary.GetDicByID(10025, percent.ToString("0%"));
            }
            if (item.mSlider != null)
            {
                item.mSlider.value = (float)num / (float)SumQuest;
            }
        }
    }

    public void OnBackToMain()
    {
        // Acts on the registered instance rather than on this object.
        if(Instance().mPart2 != null)
        {
            Instance().mPart2.SetActive(false);
        }
        if(Instance().mPart1 != null)
        {
            Instance().mPart1.SetActive(true);
        }
    }

    public void OnSelectQuest(Tab_TrainingQuest tab)
    {
        mDetailWin.SetData(tab);
    }

    public void OnNotifyGoingQuest(GameObject questItem)
    {
        if (questItem == null)
        {
            return;
        }
        mInit = true;

        mGoingQuest = questItem;
        // Aims to place the quest's x at the panel's left plus mFocusOffset, then clamps the
        // result. Example with an offset of 20: an item at x 500 gives -480, and an item at x 1000
        // gives -980, which is raised to the right bound of -770. The left bound is checked first,
        // so if it were below the right bound the right bound would win.
        float MovX = -questItem.transform.localPosition.x + mFocusOffset;
        if(MovX > mLeftBoundOffX)
        {
            MovX = mLeftBoundOffX;
        }
        if (MovX < mRightBoundOffX)
        {
            MovX = mRightBoundOffX;
        }
        // Moves whichever SpringPanel is held at that moment, which OnItemClick swaps to the open
        // page's own panel.
        mSpringPanel.target.x = MovX;
        mSpringPanel.enabled = true;
    }

    public void OnItemClick(TrainingQuestSelect item)
    {
        // Clicks are ignored while an open or close coroutine runs or while any grid tween is
        // still playing.
        if (m_AnimCoroutine != null)
        {
            return;
        }

        if (item == null)
        {
            return;
        }

        if (IsMoving())
        {
            return;
        }

        m_curQuestType = item.mQuestType;
        // The flag toggles on every accepted click, whichever entry was clicked, so a click while
        // a page is open closes it.
        m_bShowDetail = !m_bShowDetail;
        for (int i = 0; i < mContentList.Length; i++)
        {
            if (mContentList[i] != null)
            {
                // Content pages are indexed by quest type minus one; the matching page's
                // SpringPanel becomes the scroll target for OnNotifyGoingQuest.
                int nIdx = m_curQuestType - 1;
                if (nIdx == i)
                {
                    SpringPanel comp = mContentList[i].GetComponent<SpringPanel>();
                    if (comp != null)
                    {
                        mSpringPanel = comp;
                    }
                }
            }
        }

        if(m_bShowDetail)
        {
            m_AnimCoroutine = StartCoroutine(AnimShowDetail(item.transform));
        }
        else
        {
            m_AnimCoroutine = StartCoroutine(AnimHideDetail());
        }
    }

    private IEnumerator AnimShowDetail(Transform item)
    {
        if(item == null)
        {
            yield break;
        }
        // Waits until the end of the frame so the panel's clip region and the grid positions are
        // current before measuring.
        yield return new WaitForEndOfFrame();
        if (mListPanel == null)
        {
            yield break;
        }

        Vector4 clipRegion = mListPanel.finalClipRegion;
        Vector3 leftPos = new Vector3(mListPanel.clipOffset.x, 0,0);
        List<Transform> items = mGrid.GetChildList();
        int nIdx = items.IndexOf(item);
        if(nIdx < 0)
        {
            yield break;
        }

        // Entries up to and including the clicked one slide left by its distance from the clip's
        // left edge, so the clicked entry lands on that edge. Example: with a clip offset of 0 and
        // the clicked entry at 300, those entries move by -300.
        float leftMoveAbs = item.localPosition.x - leftPos.x;
        int i = 0;
        for (i = 0; i <= nIdx; i++)
        {
            TweenPosition.Begin(items[i].gameObject, 
                m_fAnimTime, 
                new Vector3(items[i].localPosition.x - leftMoveAbs,
                            items[i].localPosition.y, 
                            items[i].localPosition.z));            
        }

        if(i < items.Count)
        {
            // Entries after the clicked one slide so that the first of them lands on the clip's
            // right edge (offset plus width), and the rest keep their spacing. Example: with a
            // width of 800, the next entry at 400 moves by +400 to 800.
            Vector3 rightPost = new Vector3(mListPanel.clipOffset.x + clipRegion.z, 0);
            float rightMoveAbs = items[i].localPosition.x - rightPost.x;
            for (; i < items.Count; i++)
            {
                TweenPosition.Begin(items[i].gameObject,
                                    m_fAnimTime,
                                    new Vector3(items[i].localPosition.x - rightMoveAbs,
                                                items[i].localPosition.y,
                                                items[i].localPosition.z));                
            }
        }
        // The page is shown as the tweens start, not after they finish.
        UpdateQuestPage();
        yield return new WaitForSeconds(m_fAnimTime);
        // Dragging on the clicked entry stays off until AnimHideDetail turns it back on.
        UIDragScrollView drag = item.GetComponent<UIDragScrollView>();
        if (drag != null)
        {
            drag.enabled = false;
        }
        m_AnimCoroutine = null;
    }

    private IEnumerator AnimHideDetail()
    {
        List<Transform> items = mGrid.GetChildList();
        for (int i = 0; i < items.Count; i++)
        {
            // Reversing each TweenPosition returns an entry to where AnimShowDetail found it;
            // entries without a tween are skipped.
            TweenPosition comp = items[i].GetComponent<TweenPosition>();
            if(null != comp)
            {
                comp.PlayReverse();
            }
            UIDragScrollView scrollcomp = items[i].GetComponent<UIDragScrollView>();
            if(scrollcomp != null)
            {
                scrollcomp.enabled = true;
            }
        }

        yield return new WaitForSeconds(m_fAnimTime);
        // The page is hidden only after the reverse tweens have had m_fAnimTime.
        if(mPart2 != null)
        {
            mPart2.SetActive(false);
        }   
        m_AnimCoroutine = null;
    }

    private bool IsMoving()
    {
        List<Transform> items = mGrid.GetChildList();
        for (int i = 0; i < items.Count; i++)
        {
            // An enabled TweenPosition counts as a tween still running.
            TweenPosition comp = items[i].GetComponent<TweenPosition>();
            if (null != comp &&
                comp.enabled)
            {
                return true;
            }
        }
        return false;
    }

    private void UpdateQuestPage()
    {
        if (mPart2 != null)
        {
            mPart2.SetActive(true);
        }
        if (mContentList != null)
        {
            for (int i = 0; i < mContentList.Length; i++)
            {
                if (mContentList[i] != null)
                {
                    // Only the page at the current quest type minus one is active; all others are
                    // hidden.
                    int nIdx = m_curQuestType - 1;
                    if (nIdx == i)
                    {
                        mContentList[i].SetActive(true);
                    }
                    else
                    {
                        mContentList[i].SetActive(false);
                    }
                }
            }
        }
    }

    public int onCustomSort(Transform t1, Transform t2)
    {
        int index1 = -1;
        int index2 = -1;
        // When both transforms are in the cached order, that order alone decides.
        if (mCustomSortResult.TryGetValue(t1, out index1) && mCustomSortResult.TryGetValue(t2, out index2))
        {
            if (index1 < index2)
            {
                return -1;
            }
            else if (index1 > index2)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        TrainingQuestSelect comp1 = t1.GetComponent<TrainingQuestSelect>();
        TrainingQuestSelect comp2 = t2.GetComponent<TrainingQuestSelect>();

        // Transforms without a TrainingQuestSelect sort after those that have one.
        if (comp1 == null)
        {
            return 1;
        }
        if (comp2 == null)
        {
            return -1;
        }

        bool bComp1NotFinish = GameManager.PlayerDataPool.HasTrainingQuestNotFinish(comp1.mQuestType);
        bool bComp2NotFinish = GameManager.PlayerDataPool.HasTrainingQuestNotFinish(comp2.mQuestType);

        // Types with unfinished quests lose 1000 from their display priority, so they sort before
        // finished types; within each group, lower mDispPri comes first. Example: an unfinished
        // type with mDispPri 5 gets -995 and precedes a finished type with mDispPri 1.
        int nCom1Pri = bComp1NotFinish ? comp1.mDispPri - 1000 : comp1.mDispPri;
        int nCom2Pri = bComp2NotFinish ? comp2.mDispPri - 1000 : comp2.mDispPri;

        if (nCom1Pri < nCom2Pri)
        {
            return -1;
        }
        else if (nCom1Pri > nCom2Pri)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }
}
