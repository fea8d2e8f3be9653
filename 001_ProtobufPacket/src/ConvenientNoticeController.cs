/*
 * Collects notices from chat packets whose first link has a configured type and shows them as
 * ConvenientNoticeItem rows in a grid. Both Handle overloads skip the player's own messages and
 * pass the links to AddConvenientNotice, which validates them, fills the content and takes the
 * timeout from the table. The stored list is capped at ten on each add, and UpdateUI rebuilds the
 * grid from it. UpdateUI sorts valid notices before expired ones with the newest first, drops rows
 * with duplicate content, and refreshes the red point, empty background and expired count. Whether
 * the root shows depends on a static force-hide flag set by Show and Close, story mode, a
 * per-scene table row, and whether certain other controllers are open.
 */
using System.Collections.Generic;
using Games;
using UnityEngine;
using Games.Table;
using ProtobufPacket;

public class ConvenientNoticeController : MonoBehaviour
{
    public GameObject RedPointRoot = null;              // 红点组件节点
    public UILabel RedPointNum = null;                  // 红点上的数值

    //通知列表
    public GameObject NoticeInformationRoot = null;     // 便捷提醒信息节点
    public UIGrid Grid = null;                          // 便捷提醒信息列表
    public UIScrollView ScrollView = null;                          // 便捷提醒信息列表
    public ConvenientNoticeItem ResConvenientNoticeItem = null;


    public GameObject ConvenientNoticeRoot = null;      // 节点
    public GameObject NoticeRoot = null;

    public UILabel TimeOutLable = null;                 // 刚清除过过期信息提示
    public GameObject EmptyBg = null;
    
    //清除过期时间按钮
    public UILabel OverDueLable = null;
    public GameObject OverDueNode = null;
    /// <summary>
    /// Static so that Show and Close take effect even when no instance exists yet; CheckHideFlag
    /// reads it on every visibility update.
    /// </summary>
    private static bool _forceHideFlag = false;
    public List<ConvenientNotice> ConvenientNotices = new List<ConvenientNotice>();
    /// <summary>
    /// With no instance the UI is opened through UIManager; otherwise the existing root's
    /// visibility is recomputed.
    /// </summary>
    public static void Show()
    {
        _forceHideFlag = false;
        if (null == Instance)
        {
           
            UIManager.ShowUI(UIInfo.ConvenientNoticeRoot);
        }
        else if (null != Instance.ConvenientNotices)
        {
            Instance.ShowConvenientNoticeRoot();
        }
    }

    /// <summary>
    /// Looks up the position row for the current scene type (-1 without a scene); with no row
    /// nothing changes, IsActive 0 hides the whole object, and a hero, card bag or orbment
    /// controller instance hides it too; otherwise the root follows CheckHideFlag.
    /// </summary>
    public void IsShowInCurScene()
    {
        Tab_ConvenientNoticePosition ster = TableManager.GetConvenientNoticePositionByID(CurSceneTypeId(), 0);
        if (ster == null)
        {
            return;
        }
        if (ster.IsActive == 0)
        {
            gameObject.SetActive(false);
            return;
        }
        if (null != HeroController.Instance || null != CardBagController.Instance || null != OrbmentController.Instance)
        {
            gameObject.SetActive(false);
        }
        else if (null != ConvenientNotices)
        {
            CheckHideFlag();
        }
    }

    public static void Close()
    {
        _forceHideFlag = true;
        if (null != Instance)
        {
            Instance.ConvenientNoticeRoot.SetActive(false);
        }
    }
    private int CurSceneTypeId()
    {
        if (null == GameManager.CurScene)
        {
            return -1;
        }
        return (int)GameManager.CurScene.GetSceneType();
    }

    public static ConvenientNoticeController Instance = null;

    void Awake()
    {
        Instance = this;
    }

    void OnEnable()
    {
        ShowConvenientNoticeRoot();
    }

    void OnDestroy()
    {
        Instance = null;
    }

    void Start()
    {
        // Refreshes the red point every second, starting immediately, so the valid count falls as
        // notices expire without any other call.
        InvokeRepeating("_updateRed", 0, 1);
      
    }

    /// <summary>
    /// Returns an empty string when the notice or its links are missing; the LINK_TEAM case also
    /// yields an empty string.
    /// </summary>
    public static string GetIconStr(ConvenientNotice _info)
    {
        string _iconStr = string.Empty;
        if (_info == null || _info.LinkObjs == null || _info.LinkObjs.objs.Count <= 0)
        {
            return _iconStr;
        }
        LINKTYPE _linkType = _info.LinkObjs.objs[0].linkType;
        switch (_linkType)
        {
            case LINKTYPE.LINK_TEAM:
                {
                    _iconStr = string.Empty;
                }break;      
        }
        return _iconStr;
    }
    /// <summary>
    /// A link counts as a notice only when the ConvenientNotice table has a row keyed by its link
    /// type's integer value.
    /// </summary>
    static bool IsConvenientNoticeObj(_LinkObj obj)
    {
        return obj!=null && (null != Games.Table.TableManager.GetConvenientNoticeByID((int)obj.linkType));
    }
    /// <summary>
    /// Builds and stores a notice from a packet's links and returns it. Returns null when the links
    /// are missing, the first link's type has no table row, there is more than one link, or a team
    /// check fails.
    /// </summary>
    public ConvenientNotice AddConvenientNotice(ProtobufPacket._LinkObjs linkObjs, string content, string sendName, int sendHeadframe,
        int lv, ulong icon)
    {
        if (linkObjs == null || linkObjs.objs == null || linkObjs.objs.Count <= 0 || linkObjs.objs[0] == null
            || GameManager.PlayerDataPool == null)
        {
            return null;
        }

        if (IsConvenientNoticeObj(linkObjs.objs[0]))
        {
            if (linkObjs.objs.Count == 1)
            {
                if (linkObjs.objs[0].linkType == LINKTYPE.LINK_TEAM
                    || linkObjs.objs[0].linkType == LINKTYPE.LINK_ONCE_MORE)
                {
                    // Defaults kept when GetTeamLinkParams does not set them; the scene id then
                    // drives the copy scene lookup below, and a failed lookup rejects the notice.
                    int scendid = -1;
                    int m_TeamID = 0;
                    ulong m_LeaderGuid = ulong.MaxValue;
                    bool isAutoStart = false;
                    HyperlinkBase.GetTeamLinkParams(linkObjs.objs[0], ref scendid, ref m_TeamID, ref m_LeaderGuid,
                    ref isAutoStart);

                    Tab_CopyScene sceneWrapper = TableManager.GetCopySceneByID(scendid, 0);
                    if (sceneWrapper == null)
                    {
                        return null;
                    }

                    // Team and once-more links to an adventure copy scene are rejected with notice
                    // 8718 when the player's JoinAdventureOtherTeamCount is zero or less.
                    if (TeamHandler.IsAdventureCopyScene(sceneWrapper.CopySceneRule)
                    && GameManager.PlayerDataPool.JoinAdventureOtherTeamCount <= 0)
                    {
                        Utils.CenterNotice(8718, false); // 已经有队伍参加了橙卡任务,不能进行组队
                        return null;
                    }
                    

                }

                // Link text is filled into content before the server dictionary formatting is
                // applied.
                HyperlinkBase.FillLinkContent(linkObjs, ref content);

                ConvenientNotice convenientNotice = new ConvenientNotice();
                convenientNotice.SendName = sendName;
                content = StrDictionary.GetServerDictionaryFormatString(content);
                convenientNotice.Content = content;
                convenientNotice.LinkObjs = linkObjs;
                convenientNotice.SenderLevel = lv;
                convenientNotice.SenderIcon = icon;
                convenientNotice.SenderHeadFrame = sendHeadframe;
                // A table TimeOut replaces the default of 30 when the row exists.
                var t = TableManager.GetConvenientNoticeByID((int)linkObjs.objs[0].linkType, 0);
                if (t != null)
                    convenientNotice.TimeOut = t.TimeOut;
                AddConvenientNotice(convenientNotice);
                return convenientNotice;
            }
            else
            {
                LogModule.ErrorLog("IsConvenientNotice found the configure problem need verify!", true);
            }
        }
        return null;
    }

    /// <summary>
    /// Expects c.LinkObjs to hold a first link, since its type is read without a check; UpdateUI
    /// re-sorts the list after the append.
    /// </summary>
    public void AddConvenientNotice(ConvenientNotice c)
    {
        if (c == null)
        {
            return;
        }
        // Caps the list at 10: after sorting, the last (oldest or expired) entry is dropped before the new one is appended.
        if (ConvenientNotices.Count >= 10)
        {
            SortConvenientNotices();
            ConvenientNotices.RemoveAt(ConvenientNotices.Count - 1);
        }
        //橙卡任务只能通知一个消息
        if (c.LinkObjs.objs[0].linkType == LINKTYPE.LINK_ADVENTURE)
        {
            for (int i = 0; i < ConvenientNotices.Count; i++)
            {
                if (ConvenientNotices[i] != null && ConvenientNotices[i].LinkObjs != null
                    && ConvenientNotices[i].LinkObjs.objs != null && ConvenientNotices[i].LinkObjs.objs.Count > 0
                    && ConvenientNotices[i].LinkObjs.objs[0].linkType == LINKTYPE.LINK_ADVENTURE)
                {
                    ConvenientNotices.RemoveAt(i);
                }
            }
        }
        ConvenientNotices.Add(c);
        UpdateUI();
    }

    /// <summary>
    /// True only when the first link's table row has IsFiltered 1; the player's own messages,
    /// packets without links and types without a row give false.
    /// </summary>
    public static bool IsFiltered(GC_CHAT_PERSONAL chat)
    {
        if (chat == null || LoginData.user == null || chat.SenderGuid == LoginData.user.guid)
        {
            return false;
        }

        if (chat.linkObjs == null || chat.linkObjs.objs == null || chat.linkObjs.objs.Count <= 0)
            return false;
        var t = TableManager.GetConvenientNoticeByID((int)chat.linkObjs.objs[0].linkType, 0);
        if (t == null)
            return false;

        return t.IsFiltered == 1;
    }

    /// <summary>
    /// The player's own messages are ignored; everything else goes to AddConvenientNotice, which
    /// may still reject it.
    /// </summary>
    public void Handle(GC_CHAT_PERSONAL chat)
    {
        if (chat == null || LoginData.user == null || chat.SenderGuid == LoginData.user.guid)
        {
            return;
        }

        AddConvenientNotice(chat.linkObjs, chat.Content, chat.SenderName, chat.HeadFrame,
             chat.SenderLevel, chat.SenderIcon);
    }

    /// <summary>
    /// Same as the personal handler, reading the fields from the nested chat record.
    /// </summary>
    public void Handle(GC_GROUP_CHAT_CHAT chat)
    {
        if (chat == null || LoginData.user == null || chat.chat == null || chat.chat.senderguid == LoginData.user.guid)
        {
            return;
        }
        AddConvenientNotice(chat.chat.linkObjs, chat.chat.Content, chat.chat.sendername, chat.chat.HeadFrame,
            chat.chat.senderlevel, chat.chat.sendericon);
    }

    /// <summary>
    /// 对便捷提醒列表进行排序
    /// </summary>
    public void SortConvenientNotices()
    {
        ConvenientNotices.Sort(_sortRule);
    }

    /// <summary>
    /// Expired notices sort after valid ones, and within the same state a larger Time comes first.
    /// Example: both valid with Time 100 and 90 gives -1, so the 100 notice leads; a null argument
    /// gives 0.
    /// </summary>
    public int _sortRule(ConvenientNotice a, ConvenientNotice b)
    {
        if (a == null || b == null)
            return 0;
        if (a.IsTimeout())
        {
            if (b.IsTimeout())
                return 0;
            return 1;
        }
        else
        {
            if (b.IsTimeout())
                return -1;
        }
        if (a.Time == b.Time)
        {
            return 0;
        }
        else if (a.Time > b.Time)
        {
            return -1;
        }
        return 1;
    }

    /// <summary>
    /// Null entries and expired notices are not counted.
    /// </summary>
    public int GetVaildNum()
    {
        int num = 0;
        foreach (ConvenientNotice notice in ConvenientNotices)
        {
            if (notice == null || notice.IsTimeout())
            {
                continue;
            }
            ++num;
        }
        return num;
    }

    /// <summary>
    /// Counts expired notices and null entries, the complement of GetVaildNum.
    /// </summary>
    public int GetInVaildNum()
    {
        int num = 0;
        foreach (ConvenientNotice notice in ConvenientNotices)
        {
            if (notice == null || notice.IsTimeout())
            {
                ++num;
            }
        }
        return num;
    }

    /// <summary>
    /// Clears the grid and rebuilds one row per notice in sorted order. It then removes null
    /// entries and notices displaced by a duplicate, and refreshes the empty background, layout,
    /// visibility and expired label.
    /// </summary>
    public void UpdateUI()
    {
        Games.Utils.CleanGrid(Grid.gameObject);
        SortConvenientNotices();

        List<ConvenientNotice> vDeleteNoticeCache = new List<ConvenientNotice>();
        Dictionary<string, ConvenientNoticeItem> vDic = new Dictionary<string, ConvenientNoticeItem>();
        Transform vTransform = Grid.gameObject.transform;
        if (null != vTransform)
        {
            for (int i = 0; i < ConvenientNotices.Count; i++)
            {
                ConvenientNotice c = ConvenientNotices[i];
                // Null entries are only collected here; removing them inside the loop would shift
                // the indices it walks.
                if (null == c)
                {
                    vDeleteNoticeCache.Add(c);
                }
                else
                {
                    // Rows are named by reverse position: with three notices they are named 3, 2
                    // and 1 from first to last.
                    GameObject row = AssetManager.InstantiateObjToParent(ResConvenientNoticeItem.gameObject, vTransform, (ConvenientNotices.Count - i).ToString());
                    if (row == null)
                    {
                        continue;
                    }
                    ConvenientNoticeItem item = row.GetComponent<ConvenientNoticeItem>();
                    if (item == null)
                    {
                        continue;
                    }
                    Utils.SetAllChildLayer(row.transform, NoticeInformationRoot.layer);
                    item.Init(this, c);
                    // Rows are matched by their content text. An expired duplicate only loses its
                    // row, and its notice stays in the list. When the current notice is valid, the
                    // row stored earlier for that content is destroyed and its notice is queued
                    // for removal instead.
                    if (vDic.ContainsKey(item.GetContent()))
                    {
                        //当前已经添加过一个了
                        if (item.Info != null && item.Info.IsTimeout())
                        {
                            //当前这个是过期的话我们只要删除当前这个物体就可以
                            Object.DestroyImmediate(item.gameObject);
                        }
                        else
                        {
                            //先删除之前的那一个
                            ConvenientNoticeItem vOldItem = vDic[item.GetContent()];
                            // A stored row already destroyed compares equal to null in Unity, so
                            // it is skipped.
                            if (null == vOldItem)
                            {
                                continue;
                            }
                            vDeleteNoticeCache.Add(vOldItem.Info);
                            Object.DestroyImmediate(vOldItem.gameObject);
                        }
                    }
                    else
                    {
                        vDic[item.GetContent()] = item;
                    }
                }
            }
        }

        foreach (ConvenientNotice del in vDeleteNoticeCache)//然后遍历这个数组，把数组里的东西都删掉
        {
            ConvenientNotices.Remove(del);
        }


        // The empty background shows only when no notices remain after the removals.
        EmptyBg.SetActive(ConvenientNotices.Count <= 0);
        Grid.Reposition();
        ScrollView.ResetPosition();
       
        ShowConvenientNoticeRoot();

        UpdateOverDueLable();
    }

    /// <summary>
    /// Also refreshes the red point; the expired node shows only when there is at least one expired
    /// or null entry, and string 8852 is formatted with that count.
    /// </summary>
    public void UpdateOverDueLable()
    {
        _updateRed();
        int erroredNum = GetInVaildNum();
        OverDueNode.SetActive(erroredNum > 0);
        OverDueLable.text = StrDictionary.GetDicByID(8852, erroredNum);
    }

    /// <summary>
    /// The red point and NoticeRoot show only while at least one valid notice exists.
    /// </summary>
    public void _updateRed()
    {
        int num = GetVaildNum();
        RedPointRoot.SetActive((num > 0));
        NoticeRoot.SetActive((num > 0));
        RedPointNum.text = num.ToString();
    }

    
    public void ShowConvenientNoticeRoot()
    {
        CheckHideFlag();
        IsShowInCurScene();
    }

    /// <summary>
    /// The root shows only with at least one notice and no forced hide, and, when a story manager
    /// exists, only outside story mode.
    /// </summary>
    public void CheckHideFlag()
    {
        if (null == GameManager.storyManager)
        {
            ConvenientNoticeRoot.SetActive(ConvenientNotices.Count > 0 && !_forceHideFlag);

        }
        else
        {
            ConvenientNoticeRoot.SetActive(ConvenientNotices.Count > 0 && !_forceHideFlag && !GameManager.storyManager.StoryMode);
        }
    }

    /// <summary>
    /// Opens the information panel, which rebuilds the list and hides quick chat, then asks the
    /// server for remaining time.
    /// </summary>
    public void OnClickConvenient()
    {
        NoticeInfoObjState(true);
        CG_ASK_REMAINTIME_PAK packet = new CG_ASK_REMAINTIME_PAK();
        packet.SendPacket();
    }

    /// <summary>
    /// After removing the notice and rebuilding, the panel stays open only if notices remain and
    /// the deleted one was not an adventure notice; isShow false hides the root even when notices
    /// remain.
    /// </summary>
    public void OnDel(ConvenientNotice c,bool isShow = true)
    {
        if (c == null)
        {
            return;
        }
        ConvenientNotices.Remove(c);

        UpdateUI();
        bool isForceClose = isForceCloseInformationRoot(c);
        NoticeInfoObjState(ConvenientNotices.Count > 0 && !isForceClose);
        if (isShow)
        {
            ConvenientNoticeRoot.SetActive(ConvenientNotices.Count > 0);
        }
        else
        {
            ConvenientNoticeRoot.SetActive(false);
        }
    }

    /// <summary>
    /// Expired notices are gathered first and deleted afterwards, because OnDel removes from the
    /// list that the first loop enumerates; each deletion rebuilds the UI. The label then shows how
    /// many were removed, and the root is forced visible.
    /// </summary>
    public void DelTimeout()
    {
        List<ConvenientNotice> deled = new List<ConvenientNotice>();
        foreach (ConvenientNotice c in ConvenientNotices)
        {
            if (c.IsTimeout())
            {
                deled.Add(c);
            }
        }

        int num = deled.Count;
        foreach (ConvenientNotice d in deled)
        {
            OnDel(d);
        }
        TimeOutLable.gameObject.SetActive(num > 0);

        TimeOutLable.text = StrDictionary.GetClientDictionaryString("#{7967}", num);
        NoticeRoot.SetActive(GetInVaildNum() > 0);
        ConvenientNoticeRoot.SetActive(true);
        Grid.Reposition();
    }

    public void OnClose()
    {
        NoticeInfoObjState(false);
        CheckHideFlag();
    }

    /// <summary>
    /// Opening rebuilds the list and hides quick chat; closing brings quick chat back.
    /// </summary>
    void NoticeInfoObjState(bool isActive)
    {
        NoticeInformationRoot.SetActive(isActive);
        if (isActive)
        {
            UpdateUI();
            QuickChatController.HideUI();
        }
        else
        {
            QuickChatController.ActiveUI();
        }
    }

    /// <summary>
    /// Removes treasure-hunt notices, rebuilding the UI after each removal, then sends the cancel
    /// packet whenever the list is not null, even if nothing was removed.
    /// </summary>
    public void RemoveTreasureNotice()
    {
        if (ConvenientNotices == null)
            return;
        for (int i = 0; i < ConvenientNotices.Count; i++)
        {
            if (ConvenientNotices[i] != null && ConvenientNotices[i].LinkObjs != null && ConvenientNotices[i].LinkObjs.objs != null
                && ConvenientNotices[i].LinkObjs.objs.Count > 0 && ConvenientNotices[i].LinkObjs.objs[0].linkType == LINKTYPE.LINK_TREASUREHUNT)
            {
                ConvenientNotices.RemoveAt(i);
                UpdateUI();
            }
        }
        //寻宝队伍隐藏
        CG_TREASUREHUNT_CANCEL_PAK pak = new CG_TREASUREHUNT_CANCEL_PAK();
        pak.SendPacket();
    }

    /// <summary>
    /// Same removal for adventure notices, without sending a packet.
    /// </summary>
    public void RemoveAdventureNotice()
    {
        if (ConvenientNotices == null)
            return;
        for (int i = 0; i < ConvenientNotices.Count; i++)
        {
            if (ConvenientNotices[i] != null && ConvenientNotices[i].LinkObjs != null && ConvenientNotices[i].LinkObjs.objs != null
                && ConvenientNotices[i].LinkObjs.objs.Count > 0 && ConvenientNotices[i].LinkObjs.objs[0].linkType == LINKTYPE.LINK_ADVENTURE)
            {
                ConvenientNotices.RemoveAt(i);
                UpdateUI();
            }
        }
    }

    /// <summary>
    /// Clears every notice without rebuilding the grid; with the list empty both counts are zero,
    /// so NoticeRoot, the red point and the expired node are hidden.
    /// </summary>
    public void RemoveAllNotice()
    {
        ConvenientNotices.Clear();
        NoticeRoot.SetActive(GetInVaildNum() > 0);
        ConvenientNoticeRoot.SetActive(true);
        UpdateOverDueLable();
    }

    public void OnClickDelOverDue()
    {
        DelTimeout();
    }

    /// <summary>
    /// Deleting an adventure notice closes the information panel in OnDel.
    /// </summary>
    private bool isForceCloseInformationRoot(ConvenientNotice c)
    {
        if (c != null && c.LinkObjs != null && c.LinkObjs.objs != null
            && c.LinkObjs.objs.Count > 0 && c.LinkObjs.objs[0].linkType == LINKTYPE.LINK_ADVENTURE)
        {
            return true;
        }
        return false;
    }
}
