/*
 * Builds and drives the bless bag panel. Init reads the player's bag list from
 * GameManager.PlayerDataPool, copies and sorts it for a wrapped list, and fills the rows through
 * OnUpdateBlessBagItem. It also shows the reward previews for the configured phase, locked until
 * every bag is completed. While the panel is enabled it publishes itself through Ins. BlessBagItem
 * uses Ins to call OnBlessBagShareClick, which stores the chosen bag in a static field and opens
 * the confirm panel. The friend or space buttons then pass that bag to the BlessBagShare component
 * on the same GameObject.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// 祝福袋界面控制类
/// </summary>
public class BlessBagController : MonoBehaviour 
{
    // 祝福袋list
    public ListWrapController m_BlessBagListWrap = null;

    // 开放日期
    public UILabel m_OpenDateLabel = null;

    // 分享描述
    public UILabel m_ShareLabel = null;

    // 奖励预览物品
    public DropPreviewItem[] m_RewardPreviewItem = null;

    /// <summary>
    /// 是否开启祝福袋
    /// </summary>
    /// <returns></returns>
    public static bool IsBlessBagOpen()
    {
        // The server time is turned into the same numeric form as the config bounds, and both ends
        // are inclusive, so a value equal to m_BlessBagEndDate still counts as open.
        DateTime now = Utils.GetServerDateTime();
        long intnow = Utils.DateToNumeralTime(now);

        if (intnow >= GlobeVar._GameConfig.m_BlessBagStartDate && intnow <= GlobeVar._GameConfig.m_BlessBagEndDate)
        {
            return true;
        }
        return false;
    }

    void Start()
    {
        Init();
    }

    void OnEnable()
    {
        // Ins is non-null only while this panel is enabled, so BlessBagItem share clicks do
        // nothing once the panel is disabled.
        _Ins = this; 
        // Set the phase as read
        PlayerPreferenceData.BlessBagRedPointPhase = GlobeVar._GameConfig.m_BlessBagPhase;
    }

    void OnDisable()
    {
        _Ins = null;
    }

    /// <summary>
    /// Rebuilds every part of the panel from current player data and config, so it can be called
    /// again after the data changes without leaving stale rows or reward states.
    /// </summary>
    public void Init()
    {
        // 开放时间
        long exp4 = (GlobeVar._GameConfig.m_BlessBagStartDate % 10000L) / 100L;
        long exp5 = GlobeVar._GameConfig.m_BlessBagStartDate % 100L;

        long exp6 = (GlobeVar._GameConfig.m_BlessBagEndDate % 10000L) / 100L;
        long exp7 = GlobeVar._GameConfig.m_BlessBagEndDate % 100L;

        // exp4/exp5 and exp6/exp7 are the second and last digit pairs of the low four digits of
        // each bound; for example, a bound ending in 0315 gives 3 and 15.
        m_OpenDateLabel.text = StrDictionary.GetClientDictionaryString("#{9877}", exp4, exp5, exp6, exp7);

        int complete = 0;   // 完成了的个数
        int blessbagcnt = 0;    // 个数
        List<_DBBlessBag> bbaglist = GameManager.PlayerDataPool.BlessBagList;
        // Starts true and is cleared by any bag not in HaveCompleted; the empty-list case is
        // handled separately below.
        bool bGotAll = true;    // 领取了所有祝福


        // Cleared first so a repeated Init does not append the same bags twice.
        m_BlessBagList.Clear();
        if (null != bbaglist)
        {
            foreach (_DBBlessBag bag in bbaglist)
            {
                if (bag.status == (byte)BlessBagStatus.HaveCompleted)
                {
                    ++complete;
                }
                else
                {
                    bGotAll = false;
                }

                m_BlessBagList.Add(bag);
            }

            blessbagcnt = bbaglist.Count;
        }

        if (0 == blessbagcnt)
        {
            bGotAll = false;
        }

        // Order is CanShare first, then Init, then any other status, with quest id ascending
        // inside a group; for example, statuses (HaveCompleted id 3, CanShare id 7, Init id 1)
        // sort to 7, 1, 3.
        m_BlessBagList.Sort(delegate(_DBBlessBag left, _DBBlessBag right)
        {
            if (null != left && null != right && left.quest != null && right.quest != null)
            {
                if (left.status == right.status)
                {
                    return (left.quest.id - right.quest.id);
                }
                else
                {
                    if (left.status == (byte)BlessBagStatus.CanShare)
                    {
                        return -1;
                    }
                    if (right.status == (byte)BlessBagStatus.CanShare)
                    {
                        return 1;
                    }
                    if (left.status == (byte)BlessBagStatus.Init)
                    {
                        return -1;
                    }
                    if (right.status == (byte)BlessBagStatus.Init)
                    {
                        return 1;
                    }
                    return (left.quest.id - right.quest.id);
                }
            }

            // A pair where either bag or its quest is null compares as equal, so such entries keep
            // no defined position.
            return 0;
        });

        // This reads blessbagcnt, which stays 0 when the player list is null.
        m_ShareLabel.text = StrDictionary.GetClientDictionaryString("#{9882}", complete, blessbagcnt);

        // The wrap controller is sized to the sorted copy, and rows are filled on demand by
        // OnUpdateBlessBagItem using the same index.
        m_BlessBagListWrap.InitList(m_BlessBagList.Count, new ListWrapController.OnUpdateItem(OnUpdateBlessBagItem));


        // All slots are hidden first, so slots beyond the number of awards for this phase stay
        // hidden.
        for (int i = 0; i < m_RewardPreviewItem.Length; ++i )
        {
            m_RewardPreviewItem[i].gameObject.SetActive(false);
        }

        List<int> idlist = new List<int>();
        List<int> awardlist = new List<int>();
        List<int> numlist = new List<int>();

        // Only the first row of each award entry is checked; matching rows go into three parallel
        // lists that share one index, in table iteration order.
        foreach (var pair in TableManager.GetBlessBagAward())
        {
            Tab_BlessBagAward baA = pair.Value[0];
            if (null == baA)
            {
                continue;
            }

            if (GlobeVar._GameConfig.m_BlessBagPhase == baA.Phase)
            {
                idlist.Add(baA.Id);
                awardlist.Add(baA.AwardID);
                numlist.Add(baA.Count);
            }
        }

        // The loop stops at whichever is shorter, the slots or the matched awards, so extra awards
        // are not shown.
        for (int i = 0; i < m_RewardPreviewItem.Length && i < idlist.Count; ++i )
        {
            int awardid = awardlist[i];
            int num = numlist[i];


            // An award id of -1 keeps the slot hidden, but its BlessBagRewardItem is still
            // initialised below.
            if (awardid != -1)
            {
                m_RewardPreviewItem[i].gameObject.SetActive(true);
                m_RewardPreviewItem[i].Refresh(awardid, num);
            }

            // Rewards stay Lock unless every bag is completed; then one becomes AlreadyTake if its
            // id is in the player's BlessBagReward list, and CanTake otherwise.
            BlessBagRewardStatus status = BlessBagRewardStatus.Lock;
            if (bGotAll)
            {
                status = BlessBagRewardStatus.CanTake;

                List<int> idlist2 = GameManager.PlayerDataPool.BlessBagReward;
                foreach (var id in idlist2)
                {
                    if (id == idlist[i])
                    {
                        status = BlessBagRewardStatus.AlreadyTake; 
                        break;
                    }
                }
            }

            BlessBagRewardItem item = m_RewardPreviewItem[i].GetComponent<BlessBagRewardItem>();
            if (null != item)
            {
                item.Init(idlist[i], status);  
            }
        }
    }

    /// <summary>
    /// Wrap-list callback that binds one row to the sorted bag at the same index; out-of-range or
    /// non-BlessBagItem rows are skipped.
    /// </summary>
    void OnUpdateBlessBagItem(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }

        if (index < 0 || index >= m_BlessBagList.Count)
        {
            return;
        }

        BlessBagItem bagItem = item.GetComponent<BlessBagItem>();
        if (null == bagItem)
        {
            return;
        }

        bagItem.Init(m_BlessBagList[index]);
    }

    public GameObject m_ShareConfirmObj = null;

    static BlessBagShareType _ShareType = BlessBagShareType.Invalid;
    static _DBBlessBag m_ShareBlessBag = null;
    /// <summary>
    /// The bag is kept in a static field for the later friend/space click; on platforms other than
    /// QQ and WX the confirm label keeps its previous text.
    /// </summary>
    public void OnBlessBagShareClick(_DBBlessBag blessbag)
    {
        m_ShareBlessBag = blessbag;
        if (PlatformHelper.RetData.platform == (int)LoginPlatform.LoginPlatformQQ)
        {
            m_ConfirmSpaceLabel.text = StrDictionary.GetDicByID(9887);
        }
        else if (PlatformHelper.RetData.platform == (int)LoginPlatform.LoginPlatformWX)
        {
            m_ConfirmSpaceLabel.text = StrDictionary.GetDicByID(9896);
        }

        m_ShareConfirmObj.SetActive(true);
    }

    // 分享给朋友
    public void OnShareToFriendClick()
    {
        // This needs OnBlessBagShareClick to have run first and a BlessBagShare component on this
        // GameObject; the confirm panel is hidden afterwards either way.
        if (null == m_ShareBlessBag)
        {
            LogModule.ErrorLog(string.Format("m_ShareBlessBag is null"));
            return;
        }
        BlessBagShare bbs = GetComponent<BlessBagShare>();
        if (null != bbs)
        {
            bbs.Share_BlessBag(BlessBagShareType.Friend, m_ShareBlessBag);
        }
        else
        {
            LogModule.ErrorLog(string.Format("OnShareToFriendClick share is null"));
        }

        m_ShareConfirmObj.SetActive(false);
    }

    // 分享到空间朋友圈
    public void OnShareToSpaceClick()
    {
        // This is the same flow as the friend share, but it passes BlessBagShareType.Space.
        if (null == m_ShareBlessBag)
        {
            LogModule.ErrorLog(string.Format("m_ShareBlessBag is null"));
            return;
        }

        BlessBagShare bbs = GetComponent<BlessBagShare>();
        if (null != bbs)
        {
            bbs.Share_BlessBag(BlessBagShareType.Space, m_ShareBlessBag);
        }
        else
        {
            LogModule.ErrorLog(string.Format("OnShareToSpaceClick share is null"));
        }

        m_ShareConfirmObj.SetActive(false);
    }

    // 关闭分享界面
    public void OnShareCloseClick()
    {
        // Closing resets _ShareType only; m_ShareBlessBag keeps the last chosen bag.
        _ShareType = BlessBagShareType.Invalid;
        m_ShareConfirmObj.SetActive(false);
    }

    public void OnBlessBagClick()
    {
        MessageBoxController.OpenOK(10311);
    }

    public UILabel m_ConfirmSpaceLabel = null;
    private List<_DBBlessBag> m_BlessBagList = new List<_DBBlessBag>();
    private static BlessBagController _Ins = null;
    public static BlessBagController Ins
    {
        get
        {
            return _Ins;
        }
    }
}
