/*
 * Shows a paged list of one player's entries and acts as the hub for per-item actions. ShowTarget
 * chooses the player, and RefreshMineList clears the table and requests page 1. Dragging the
 * scroll view to the bottom requests the next page, and InitMineList appends each page as
 * CircleMineItem rows. m_ReqSerial is bumped on each refresh so list responses started before it
 * are dropped. Like and comment requests are sent from here for items, and their results are
 * pushed back into the matching item; a first like or first comment also sends a
 * CG_SOCIALSPACE_COMMENT_PAK carrying the space owner's guid.
 */
using UnityEngine;
using System.Collections;
using Games;
using Games.GlobeDefine;

public class CircleMineWindow : MonoBehaviour
{
    //************************************
    public GameObject m_SendBtn;
    public CircleMineSendWindow m_SendWindow;
    public GameObject m_MineItem;
    public UITable m_MineTable;
    public UIScrollView m_MineScroll;
    public CircleSendCommentWindow m_SendCommentWindow;

    //*************************************
    const int PageItemCount = 10;

    /// <summary>
    /// ulong.MaxValue means no target; ShowTarget rejects it.
    /// </summary>
    ulong m_TargetGuid = ulong.MaxValue;
    /// <summary>
    /// Page numbers sent to the server start at 1.
    /// </summary>
    int m_CurPage = 1;
    /// <summary>
    /// Bumped only by RefreshMineList; page requests reuse the current value.
    /// </summary>
    int m_ReqSerial = 0;

    //****************************
    static CircleMineWindow m_Instance = null;
    public static CircleMineWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    void OnEnable()
    {
        m_Instance = this;
        // The drag handler is assigned again on each enable.
        m_MineScroll.onDragFinished = OnScrollDragFinished;
    }
    void OnDisable()
    {
        m_Instance = null;
    }

    public void ShowTarget(ulong targetGuid)
    {
        if (targetGuid == ulong.MaxValue)
            return;

        if (LoginData.user == null)
            return;

        // The send button appears only in the logged-in user's own space.
        m_SendBtn.SetActive(targetGuid == LoginData.user.guid);

        m_TargetGuid = targetGuid;
        RefreshMineList();
    }

    void RefreshMineList()
    {
        Games.Utils.CleanGrid(m_MineTable.gameObject);
        m_CurPage = 1;
        // Incrementing before the request makes any list response still in flight from an earlier
        // refresh fail its serial check.
        m_ReqSerial++;
        StartCoroutine(ReqCurPageMineList(true));
    }

    IEnumerator ReqCurPageMineList(bool bRefresh)
    {
        if (LoginData.user == null)
            yield break;

        System.Collections.Generic.Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new System.Collections.Generic.Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(m_TargetGuid.ToString()));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString()));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString()));
        dicParams.Add("visitRoleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString()));
        dicParams.Add("visitAppId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString()));
        dicParams.Add("visitServerId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString()));
        // Page and serial are captured before the yield because m_CurPage and m_ReqSerial can
        // change while the request waits.
        int nPage = m_CurPage;
        int nSerial = m_ReqSerial;
        dicParams.Add("pageNum", new SocialSpaceManager.SocialSpaceParam(nPage.ToString()));
        dicParams.Add("pageSize", new SocialSpaceManager.SocialSpaceParam(PageItemCount.ToString()));
        string szUrl = SocialSpaceManager.GetSocialCircleUrl("works/getPersonWorks", dicParams);
        WWW www = new WWW(szUrl);
        yield return www;
        // Only the serial is compared, so every page response from the current refresh is
        // accepted.
        if (nSerial != m_ReqSerial)
            yield break;
        if (www.error != null)
        {
            Games.Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleMineListReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleMineListReturnJson>(www.text);
        if (jsonData == null)
            yield break;

        if (jsonData.code != 0 || jsonData.result == null)
        {
            Games.Utils.CenterNotice(jsonData.message);
            yield break;
        }

        InitMineList(jsonData.result, bRefresh, nPage);
    }

    //************************
    public void OnSendClick()
    {
        m_SendWindow.Show();
    }

    //太难了，姑且伪无限滚动
    void OnScrollDragFinished()
    {
        if (m_MineScroll.panel == null)
            return;

        m_MineScroll.UpdateScrollbars(true);
        // Passing bounds.min as both corners gives the offset needed to bring the content's bottom
        // into the clip area; a y of 1 or less counts as having reached the end.
        Vector3 constraintOffset = m_MineScroll.panel.CalculateConstrainOffset(m_MineScroll.bounds.min, m_MineScroll.bounds.min);
        if (constraintOffset.y <= 1.0f)
        {
            // m_CurPage advances on each such drag, whether or not the previous page has arrived.
            m_CurPage++;
            StartCoroutine(ReqCurPageMineList(false));
        }
    }

    //**********************************
    public void InitMineList(System.Collections.Generic.List<SocialSpaceManager.CircleMineJson> mineList, bool bRefresh, int nPage)
    {
        if (mineList == null)
            return;
        Transform tableParent = m_MineTable.transform;
        if (null == tableParent)
            return;

        for (int i = 0; i < mineList.Count; ++i)
        {
            // Rows are named nPage * PageItemCount + i, e.g. page 1 item 3 becomes "13" and page 2
            // item 0 becomes "20".
            GameObject objMine = AssetManager.InstantiateObjToParent(m_MineItem, tableParent, (nPage * PageItemCount + i).ToString());
            if (objMine == null)
                continue;

            CircleMineItem item = objMine.GetComponent<CircleMineItem>();
            if (item == null)
                continue;

            item.Init(mineList[i]);
        }

        StartCoroutine(MineTableReposition(bRefresh));
    }

    /// <summary>
    /// Waits three frames so the items' own layout coroutines have run before the list table is
    /// positioned.
    /// </summary>
    IEnumerator MineTableReposition(bool bRefresh)
    {
        //宽限几帧
        yield return null;
        yield return null;
        yield return null;
        //这样屏蔽CircleMineItem的时候才正常
        m_MineTable.Reposition();
        // The scroll position is reset only on a refresh, so appending a page keeps the user's
        // place.
        if (bRefresh)
            m_MineScroll.ResetPosition();
    }

    //****************************
    public void HandleShowAllFoldClick()
    {
        // NGUI's UITable repositions on its next update when this flag is set, so several clicks
        // in one frame cause one layout.
        m_MineTable.repositionNow = true;
    }

    //***************************
    public void HandleSendMine()
    {
        RefreshMineList();
    }

    //***************************
    public void HandleItemLikeClick(CircleMineItem item, long nWorkId, bool bHaveLike)
    {
        StartCoroutine(SendLike(item, nWorkId, bHaveLike));
    }

    IEnumerator SendLike(CircleMineItem item, long nWorkId, bool bHaveLike)
    {
        if (LoginData.user == null)
            yield break;

        // The request asks for the opposite of the current state; bool.ToString sends "True" or
        // "False".
        bool bNewLike = !bHaveLike;

        System.Collections.Generic.Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new System.Collections.Generic.Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("worksId", new SocialSpaceManager.SocialSpaceParam(nWorkId.ToString()));
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString()));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString()));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString()));
        dicParams.Add("isLike", new SocialSpaceManager.SocialSpaceParam(bNewLike.ToString()));
        string szUrl = SocialSpaceManager.GetSocialCircleUrl("works/likeOrDislikeWorks", dicParams);
        WWW www = new WWW(szUrl);
        yield return www;
        if (www.error != null)
        {
            Games.Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleLikeReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleLikeReturnJson>(www.text);
        if (jsonData == null)
            yield break;

        if (jsonData.code != 0 || jsonData.result == null)
        {
            Games.Utils.CenterNotice(jsonData.message);
            yield break;
        }

        // The item can be destroyed while the request waits, and Unity's null check catches that.
        // The item updates its local list by the logged-in user's name.
        if (item != null)
        {
            if (bNewLike)
                item.AddLikePlayer(LoginData.user.name);
            else
                item.DelLikePlayer(LoginData.user.name);
        }

        // A result of 1 marks the user's first like on this entry and triggers the packet to the
        // space owner.
        if (jsonData.result.isFirstLike == 1)
        {
            CG_SOCIALSPACE_COMMENT_PAK packet = new CG_SOCIALSPACE_COMMENT_PAK();
            packet.data.SpaceOwnerGuid = m_TargetGuid;
            packet.SendPacket();
        }

        // Three frames let the item's re-Init settle before the list table is repositioned.
        yield return null;
        yield return null;
        yield return null;
        m_MineTable.Reposition();
    }

    //********************************
    public void HandleItemCommentClick(long nWorkId)
    {
        // ulong.MaxValue and an empty name open the window for a plain comment, unlike
        // HandleItemCommentReply, which passes the player being answered.
        m_SendCommentWindow.Show(nWorkId, ulong.MaxValue, string.Empty);
    }

    public void HandleItemCommentReply(long nWorkId, ulong playerGuid, string szPlayerName)
    {
        m_SendCommentWindow.Show(nWorkId, playerGuid, szPlayerName);
    }

    public void HandleSendComment(long nWorkId, bool bCommentFirst)
    {
        // A first comment sends the same packet as a first like.
        if (bCommentFirst)
        {
            CG_SOCIALSPACE_COMMENT_PAK packet = new CG_SOCIALSPACE_COMMENT_PAK();
            packet.data.SpaceOwnerGuid = m_TargetGuid;
            packet.SendPacket();
        }

        StartCoroutine(SendReqCommentList(nWorkId));
    }

    IEnumerator SendReqCommentList(long nWorkId)
    {
        System.Collections.Generic.Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new System.Collections.Generic.Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        // Only the work id is sent, so this request needs no login data.
        dicParams.Add("worksId", new SocialSpaceManager.SocialSpaceParam(nWorkId.ToString()));
        string szUrl = SocialSpaceManager.GetSocialCircleUrl("works/getCommentListByWorksId", dicParams);
        WWW www = new WWW(szUrl);
        yield return www;
        if (www.error != null)
        {
            Games.Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleMineCommentReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleMineCommentReturnJson>(www.text);
        if (jsonData == null)
            yield break;

        if (jsonData.code != 0 || jsonData.result == null)
        {
            Games.Utils.CenterNotice(jsonData.message);
            yield break;
        }

        // The first item whose work id matches gets the new list; items whose Init never completed
        // report -1 and are skipped.
        CircleMineItem[] allItem = m_MineTable.GetComponentsInChildren<CircleMineItem>();
        for (int i = 0; i < allItem.Length; ++i)
        {
            if (allItem[i].GetWorkId() == nWorkId)
            {
                allItem[i].UpdateCommentList(jsonData.result);
                break;
            }
        }

        // As in SendLike, three frames let the item rebuild before the list table is repositioned.
        yield return null;
        yield return null;
        yield return null;
        m_MineTable.Reposition();
    }
}
