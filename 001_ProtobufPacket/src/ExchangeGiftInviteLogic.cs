/*
 * Supplies the friend list for the exchange-gift invite panel. InitShowList gathers the player's
 * friends, OnUpdateInviteItem fills each list row, and OnInvited passes the chosen friend to the
 * open exchange gift UI. The operation type given to the constructor is passed to every row.
 */
using UnityEngine;

/// <summary>
/// 兑换礼包好友列表
/// </summary>
public class ExchangeGiftInviteLogic : FriendBaseInviteLogic
{
    public Games.GlobeDefine.EExchangeGiftOPT Optype { get; set; }
    
    public ExchangeGiftInviteLogic(Games.GlobeDefine.EExchangeGiftOPT eType)
    {
        Optype = eType;
    }
    
    public override string TitleString
    {
        get
        {
            return StrDictionary.GetDicByID(5018);
        }
    }

    /// <summary>
    /// Rebuilds the list and returns its count. With no friend data it returns 0 without clearing
    /// the previous list. Friends with the max GUID or with no chat relation record are skipped.
    /// </summary>
    public override int InitShowList()
    {
        if (GameManager.PlayerDataPool.Friends == null)
        {
            return 0;
        }

        if (null == GameManager.PlayerDataPool.Friends.SortedList)
        {
            return 0;
        }

        m_ShowListFriends.Clear();

        foreach (var item in GameManager.PlayerDataPool.Friends.SortedList)
        {
            if (item == null || item.Guid == System.UInt64.MaxValue)
            {
                continue;
            }

            var FriendItem = ChatHistory.GetRelationByGuid(item.Guid);
            if (FriendItem == null)
            {
                continue;
            }

            m_ShowListFriends.Add(FriendItem);

        }
        return m_ShowListFriends.Count;
    }

    public override void OnUpdateInviteItem(GameObject item, int nIdx)
    {
        if (item == null)
        {
            return;
        }

        // Indices outside the built list are ignored.
        if (nIdx < 0 || nIdx >= m_ShowListFriends.Count)
        {
            return;
        }

        var fprc = item.GetComponent<InviteItem>();
        if (fprc == null)
        {
            fprc = item.AddComponent<InviteItem>();
        }

        var itemBase = m_ShowListFriends[nIdx];
        if (itemBase == null)
        {
            return;
        }
        // The bool argument is true only when this friend's GUID is not already in SelectGuids.
        fprc._init(itemBase.Name, itemBase.Guid, itemBase.Icon, itemBase.IconStr, itemBase.HeadFrame, !SelectGuids.Contains(itemBase.Guid), _OnInvited, itemBase.Level, Optype);
        fprc.m_InviteLabel.text = StrDictionary.GetDicByID(10775);
        fprc.m_InvitedLabel.text = StrDictionary.GetDicByID(10775);
        fprc.InitState(itemBase);
    }

    /// <summary>
    /// Returns true even when the exchange gift UI is not open.
    /// </summary>
    public override bool OnInvited(InviteItem item, object userData)
    {
        if (UIControllerBase<UIExchangeGift>.Instance() != null)
        {
            UIControllerBase<UIExchangeGift>.Instance().OnChooseFriend(item, userData);
        }
        return true;
    }
}
