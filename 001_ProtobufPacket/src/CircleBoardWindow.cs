/*
 * Shows one player's message board as a paged, scrolling list fetched from the social web service.
 * ShowTarget stores the player and starts a full refresh, which clears the table and requests page
 * 1. Dragging to the bottom requests the next page and appends it. Entries and the send window
 * reach this object through the static Instance, which exists only while it is enabled. They use
 * it to relayout after an expand or fold, to open a reply, and to reload after posting.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using LitJson;

public class CircleBoardWindow : MonoBehaviour
{
    public GameObject m_SendBtn;                // 发送按钮
    public CircleBoardSendWindow m_SendWindow;  // 发送窗口
    public GameObject m_BoardItem;              // 单元格
    public UITable m_BoardTable;                // 列表
    public UIScrollView m_BoardScroll;          // 滚动

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so every caller checks it for null.
    /// </summary>
    private static CircleBoardWindow m_Instance = null;

    private ulong m_TargetGuid = ulong.MaxValue;    // 显示的目标角色GUID
    /// <summary>
    /// Pages start at 1; each drag to the bottom adds one.
    /// </summary>
    private int m_CurPage = 1;                      // 当前留言版页数
    private const int PageItemCount = 10;           // 一页显示的条目数

    public static CircleBoardWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    public ulong TargetGuid
    {
        get { return m_TargetGuid; }
    }

    void OnEnable()
    {
        m_Instance = this;

        // Assigned rather than added, so repeated enables keep a single handler.
        m_BoardScroll.onDragFinished = OnScrollDragFinished;
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    // 显示目标角色留言板
    public void ShowTarget(ulong targetGuid)
    {
        // ulong.MaxValue means no player, so nothing is shown.
        if (targetGuid == ulong.MaxValue)
        {
            return;
        }

        if (LoginData.user == null)
        {
            return;
        }

        // The send button is hidden when the player views their own board.
        m_SendBtn.SetActive(targetGuid != LoginData.user.guid);

        m_TargetGuid = targetGuid;

        RefreshBoardList();
    }

    // 刷新当前列表
    private void RefreshBoardList()
    {
        // Removes every entry and restarts from page 1.
        Utils.CleanGrid(m_BoardTable.gameObject);
        m_CurPage = 1;

        StartCoroutine(ReqCurPageBoardList(true));
    }

    // 请求当前页留言板
    private IEnumerator ReqCurPageBoardList(bool bRefresh)
    {
        if(LoginData.user == null)
        {
            yield break;
        }

        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        // Asks for pageSize entries of page pageNum for the target player.
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(m_TargetGuid.ToString(), true));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        dicParams.Add("pageNum", new SocialSpaceManager.SocialSpaceParam(m_CurPage.ToString(), true));
        dicParams.Add("pageSize", new SocialSpaceManager.SocialSpaceParam(PageItemCount.ToString(), true));
        string szUrl = SocialSpaceManager.GetSocialCircleUrl("messageBoard/getBoardMessages", dicParams);

        WWW www = new WWW(szUrl);
        yield return www;

        if(www.error != null)
        {
            Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleBoardReturnJson jsonData = JsonMapper.ToObject<SocialSpaceManager.CircleBoardReturnJson>(www.text);
        if (jsonData == null)
        {
            yield break;
        }

        // A nonzero code or a missing result shows the server's message and leaves the list as it
        // was.
        if (jsonData.code != 0 || jsonData.result == null)
        {
            Utils.CenterNotice(jsonData.message);
            yield break;
        }

        InitBoardList(jsonData.result, bRefresh);
    }

    // 点击发送
    public void OnSendClick()
    {
        m_SendWindow.Show(ulong.MaxValue, string.Empty);
    }

    // 滚动条拖动完成
    private void OnScrollDragFinished()
    {
        if (m_BoardScroll.panel == null)
        {
            return;
        }

        m_BoardScroll.UpdateScrollbars(true);
        // When the y offset needed to keep the content's lower edge inside the panel is at most 1,
        // the view sits at the bottom and the next page is requested.
        Vector3 constraintOffset = m_BoardScroll.panel.CalculateConstrainOffset(m_BoardScroll.bounds.min, m_BoardScroll.bounds.min);
        if (constraintOffset.y <= 1f)
        {
            m_CurPage++;
            StartCoroutine(ReqCurPageBoardList(false));
        }
    }

    // 刷新当前页面
    public void InitBoardList(List<SocialSpaceManager.CircleBoardJson> boardList, bool bRefresh)
    {
        if (boardList == null)
        {
            return;
        }

        Transform boardParent = m_BoardTable.transform;
        if (null == boardParent)
        {
            return;
        }

        for (int i = 0; i < boardList.Count; ++i)
        {
            // Names are built from page and index, zero-padded to six digits, e.g. page 2, item 3
            // gives "000023", so the table's name-based sort keeps page order past page 9.
            GameObject boardGo = AssetManager.InstantiateObjToParent(m_BoardItem, boardParent, (m_CurPage * PageItemCount + i).ToString("D6"));
            if (boardGo == null)
            {
                continue;
            }

            CircleBoardItem boardItem = boardGo.GetComponent<CircleBoardItem>();
            if (boardItem == null)
            {
                continue;
            }

            boardItem.Init(boardList[i]);
        }

        m_BoardTable.Reposition();

        // Appended pages keep the scroll position; only a refresh resets it to the start.
        if (bRefresh)
        {
            m_BoardScroll.ResetPosition();
        }
    }

    // 留言展开收起，需要刷新列表
    public void HandleItemBtnClick()
    {
        // Expanding or folding changes an entry's height, so the table is marked to reposition on
        // its next update.
        m_BoardTable.repositionNow = true;
    }

    // 点击留言item，进入回复输入框
    public void HandleItemClick(ulong playerGuid, string szPlayerName)
    {
        // Opens the send window aimed at the entry's sender, whose name becomes the placeholder.
        m_SendWindow.Show(playerGuid, szPlayerName);
    }

    // 发送留言后刷新列表
    public void HandleSendBoard()
    {
        RefreshBoardList();
    }
}
