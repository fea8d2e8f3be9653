/*
 * Drives the story-memory window, with a horizontal strip of chapter tiles, a chapter detail page
 * and a movie list. Awake builds one tile per chapter group in the story-memory table, in the
 * table's enumeration order. BackFromStory relies on that order to find a tile by child index.
 * Opening a chapter tweens the tiles apart and shows the detail page, and a second click plays the
 * tweens in reverse. m_chapterItemCoroutine acts as a busy flag so only one of these animations
 * runs at a time.
 */
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.Table;
using Games.GlobeDefine;

public class StoryMemoryUI : UnityEngine.MonoBehaviour
{
    public UIGrid StoryChapterGrid;
    public UnityEngine.GameObject StoryChapterGridItemPrefab;
    public UnityEngine.GameObject StoryTotalViewObj;
    public StoryMemoryChapterDetail StoryChapterDetail;
    public StoryMemoryMovieList StorymemoryMovieUI;

    public UIPanel StoryChapterClipPanel;
    public UIScrollView StoryTotalScrollView;
    /// <summary>
    /// Duration in seconds of every tile tween, also used as the wait before each animation ends.
    /// </summary>
    public float StoryChapterItemAnimateTime = 0.3f;

    static
    StoryMemoryUI m_Instance = null;
    public static StoryMemoryUI Instance()
    {
        return m_Instance;
    }

    void Awake()              //初始化
    {
        m_Instance = this;

        // Without player data the window is left as laid out in the editor and no tiles are built.
        if (GameManager.PlayerDataPool == null)
            return;

        StoryTotalViewObj.SetActive(true);
        StoryChapterGridItemPrefab.SetActive(false);
        StoryChapterDetail.gameObject.SetActive(false);
        StorymemoryMovieUI.gameObject.SetActive(false);

        // Existing grid children are cleared first so tiles from the prefab setup are not doubled.
        Utils.CleanGrid(StoryChapterGrid.gameObject);
        var parentTransf = StoryChapterGrid.transform;

        foreach (var lvStories in TableManager.GetStoryMemory().Values)
        {
            var itemObj = UnityEngine.Object.Instantiate(StoryChapterGridItemPrefab, parentTransf) as UnityEngine.GameObject;
            if (itemObj == null)
                continue;

            StoryMemoryChapterItem lvStoryItem = itemObj.GetComponent<StoryMemoryChapterItem>();
            if (null == lvStoryItem)
                continue;

            // A chapter counts as disabled only when none of its rows has a finished story line;
            // one finished row enables it.
            bool bFirstStoryInDlgChapterNotFin = true;
            foreach (var story in lvStories)
            {
                if (story == null)
                    continue;

                if (GameManager.PlayerDataPool.IsStoryFin(story.StoryLineID))
                {
                    bFirstStoryInDlgChapterNotFin = false;
                    break;
                }
            }

            itemObj.SetActive(true);
            // The chapter's first row represents the whole group on the tile.
            lvStoryItem.InitData(lvStories[0], bFirstStoryInDlgChapterNotFin);
        }

        StoryChapterGrid.Reposition();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnClose()
    {
        if (GameManager.storyManager.StoryMode)
        {
            StoryHandler.ReqLeaveStory();
        }
        else
        {
            UIManager.CloseUI(UIInfo.StoryMemory);
        }
    }

    void OnEnable()           //可视
    {
        // Registers this window with the main-camera UI state while shown, and OnDisable undoes
        // it.
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.STORYMEMORY, true);
    }

    void OnDisable()          //不可视 
    {
        // Clearing the handle stops a coroutine cut off by disabling from leaving the busy flag
        // set and blocking later clicks.
        m_chapterItemCoroutine = null;
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.STORYMEMORY, false);
    }

    //from story mode, popup storymemoryui
    public void BackFromStory(int storyLine, int singleStoryID)
    {
        Tab_StoryMemory findMemory = null;

        // index counts chapter groups in the same order Awake created tiles, so it equals the
        // matching tile's child index.
        int index = 0;
        foreach (var lvStories in TableManager.GetStoryMemory().Values)
        {
            foreach (var story in lvStories)
            {
                if (story != null && story.StoryLineID == storyLine)
                {
                    findMemory = story;
                    break;
                }
            }

            if (findMemory != null)
                break;

            ++index;
        }

        if (findMemory == null)
        {
            LogModule.ErrorLog("story memory of storyline " + storyLine + " not exists", true);
            return;
        }

        // Opens the found chapter as if its tile had been clicked; if singleStoryID is not -1, the
        // movie list is opened on top.
        ClickChapterItemByAnimate(findMemory, StoryChapterGrid.GetChild(index));
        if (singleStoryID != -1)
        {
            OpenMovieList(findMemory);
        }
    }

    //折叠,直接显示章节详情
    public void OpenChapterDetail(Tab_StoryMemory storyMemory) 
    {
        // Switches to the detail page directly, without the tile animation or the busy flag.
        StoryTotalViewObj.SetActive(false);
        StoryChapterDetail.gameObject.SetActive(true);
        StoryChapterDetail.InitData(storyMemory);
    }

    public void OpenMovieList(Tab_StoryMemory storyMemory)
    {
        StorymemoryMovieUI.gameObject.SetActive(true);
        StorymemoryMovieUI.InitData(storyMemory);
    }

    /// <summary>
    /// Non-null while an animation runs; ClickChapterItemByAnimate ignores clicks until the
    /// coroutine clears it.
    /// </summary>
    UnityEngine.Coroutine m_chapterItemCoroutine;
    public void ClickChapterItemByAnimate(Tab_StoryMemory storyMemory, UnityEngine.Transform storyGridItemTransf)
    {
        if (m_chapterItemCoroutine != null || storyMemory == null || null == storyGridItemTransf)
            return;

        // Acts as a toggle: with the detail page open any tile click returns to the overview;
        // otherwise only a finished chapter opens, and others show a notice.
        if (StoryChapterDetail.gameObject.activeSelf)
        {
            StoryTotalScrollView.enabled = true;
            m_chapterItemCoroutine = StartCoroutine(StartChapterTotalAnimate());
        }
        else if (GameManager.PlayerDataPool.IsStoryFin(storyMemory.StoryLineID))
        {
            // Scrolling is disabled while tiles are moved to the edges and enabled again on
            // return.
            StoryTotalScrollView.enabled = false;
            m_chapterItemCoroutine = StartCoroutine(StartChapterDetailAnimate(storyMemory, storyGridItemTransf));
        }
        else
            Utils.CenterNotice(9112, false);
    }

    //动画效果：让所有节点都向ChapterItem方向移动，然后转入详情页
    IEnumerator StartChapterDetailAnimate(Tab_StoryMemory storyMemory, UnityEngine.Transform storyGridItemTransf)
    {
        if (storyGridItemTransf == null)
            yield break;

        // Positions and the clip region are read only after the current frame ends.
        yield return new UnityEngine.WaitForEndOfFrame();

        var clipRegion = StoryChapterClipPanel.finalClipRegion;
        var leftPos = new UnityEngine.Vector3(StoryChapterClipPanel.clipOffset.x, 0, 0);

        var items = StoryChapterGrid.GetChildList();
        // Defaults to 0 if the transform is not a grid child, so then only the first tile moves
        // left.
        int index = 0;
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i] == storyGridItemTransf)
            {
                index = i;
                break;
            }
        }

        //将选中的item及它之前的item移动到左边缘
        var leftMoveAbs = storyGridItemTransf.localPosition.x - leftPos.x;
        for (int i = 0; i <= index; ++i)
        {
            var curItem = items[i];
            if (null != curItem)
            {
                UnityEngine.Vector3 tmpNewPos = new UnityEngine.Vector3(curItem.localPosition.x - leftMoveAbs, curItem.localPosition.y, curItem.localPosition.z);
                TweenPosition.Begin(curItem.gameObject, StoryChapterItemAnimateTime, tmpNewPos);
            }
        }

        //剩余的item移动到右边缘
        int restItemCount = items.Count - (index + 1);
        if (restItemCount > 0 && items[index + 1] != null)
        {
            var rightPos = new UnityEngine.Vector3(StoryChapterClipPanel.clipOffset.x + clipRegion.z, 0);
            var rightMoveAbs = items[index + 1].localPosition.x - rightPos.x;
            for (int i = index + 1; i < items.Count; i++)
            {
                var curItem = items[i];
                if (null != curItem)
                {
                    UnityEngine.Vector3 tmpNewPos = new UnityEngine.Vector3(curItem.localPosition.x - rightMoveAbs, curItem.localPosition.y, curItem.localPosition.z);
                    TweenPosition.Begin(curItem.gameObject, StoryChapterItemAnimateTime, tmpNewPos);
                }
            }
        }

        // The detail page is filled while the tweens run, not after them.
        StoryChapterDetail.gameObject.SetActive(true);
        StoryChapterDetail.InitData(storyMemory);

        // The busy flag stays set until the tweens have had their full duration.
        yield return new UnityEngine.WaitForSeconds(StoryChapterItemAnimateTime);

        m_chapterItemCoroutine = null;
    }

    //return to total view
    IEnumerator StartChapterTotalAnimate()
    {
        var items = StoryChapterGrid.GetChildList();
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i] == null)
                continue;

            // Tiles never tweened have no TweenPosition and stay put; PlayReverse sends the others
            // back to their positions before the tween.
            var ps = items[i].GetComponent<TweenPosition>();
            if (null != ps)
            {
                ps.PlayReverse();
            }
        }

        yield return new UnityEngine.WaitForSeconds(StoryChapterItemAnimateTime);

        StoryChapterDetail.gameObject.SetActive(false);
        // The detail page is hidden only after the reverse tweens finish, then the scroll view is
        // pulled back inside its bounds.
        StoryTotalScrollView.RestrictWithinBounds(false);
        m_chapterItemCoroutine = null;
    }
}
