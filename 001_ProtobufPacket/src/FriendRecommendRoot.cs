/*
 * Collects players met in a match who could be added as friends, and runs the window that offers
 * them. A static Show method fills the shared static Relations list, either through a
 * ParseRelation overload or from the bomb battle rank list. It then records the recommendation
 * type in _type and opens the window. Awake gathers the item slots, and UpdateUI lays Relations
 * into them with a tip row chosen by _type. Items report sent requests through AddGuid, and the
 * window closes once every shown candidate has been asked, when the friend list is full, or after
 * add-all; OnDestroy empties Relations.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.Table;
public class FriendRecommendRoot : MonoBehaviour {

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; items and the popup callback check it for null before
    /// use.
    /// </summary>
    public static FriendRecommendRoot Ins;
    /// <summary>
    /// Shared by every Show method; its order decides which candidate lands in which slot.
    /// </summary>
    public static List<Relation> Relations = new List<Relation>();
    /// <summary>
    /// Read by UpdateUI and OnClickAddAll to pick the tip row and the recommend count, so each Show
    /// method sets it before opening the window.
    /// </summary>
    private static RecommendType _type = RecommendType.RT_PVP;

    /// <summary>多个推荐父类</summary>
    public GameObject FriendRecommendItem;
    /// <summary>提示文字</summary>
    public UILabel Tip;

    /// <summary>每个推荐的Item</summary>
    private FriendRecommendItem[] _friendRecommendItems;
    /// <summary>已经点击了加好友的好友列表 可以增加显示个加好友网络返回结果</summary>
    public HashSet<ulong> AllSendGuids = new HashSet<ulong>();

    /// <summary>
    /// 从pvp的对手列表中获取可能感兴趣的目标
    /// </summary>
    /// <param name="list"></param>
    public static void ShowPVP(List<ProtobufPacket._BATTLE_ROOM_MEMBER> list)
    {
        // If ParseRelation returns early on a guard, Relations keeps its previous contents, and
        // that older list is what gets counted here.
        ParseRelation(list);
        if (Relations.Count <= 0)
        {
            return;
        }
        _type = RecommendType.RT_PVP;

        UIManager.ShowUI(UIInfo.FriendRecommendRoot);
    }

    /// <summary>
    /// Called from the validation popup's confirm callback. Adding the same guid twice leaves the
    /// count unchanged because the field is a set, and UpdateUI then decides whether to close.
    /// </summary>
    public void AddGuid(ulong guid)
    {
        if (null == this)
        {
            return;
        }
        AllSendGuids.Add(guid);
        UpdateUI();
    }

    public static void ParseRelation(List<ProtobufPacket._BATTLE_ROOM_MEMBER> list)
    {
        if (null == list)
        {
            return;
        }
        if (null == LoginData.user)
        {
            return;
        }
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }
        if (null == GameManager.PlayerDataPool.Friends)
        {
            return;
        }
        // Clearing happens only after all guards pass, so a null list or missing player data
        // leaves Relations untouched.
        Relations.Clear();
        // A candidate must have the same world id as the logged-in user, and the world id is
        // derived from the guid.
        int worldId = Games.Utils.GetWorldIdByGuid(LoginData.user.guid);

        foreach (ProtobufPacket._BATTLE_ROOM_MEMBER item in list)
        {
            //过滤的条件 是自己 已经在好友列表中 跟当前自己的处于不同区服
            if (item.guid == LoginData.user.guid ||
                GameManager.PlayerDataPool.Friends.IsExist(item.guid) ||
                worldId != Games.Utils.GetWorldIdByGuid(item.guid))
            {
                continue;
            }

            Relation one = new Relation();
            one.Guid = item.guid;
            one.m_Icon = item.playerInfo.icon;
            one.Guild = item.playerInfo.guild;
            one.GuildName = item.playerInfo.guildName;
            one.Level = item.playerInfo.level;
            one.HeadFrame = item.playerInfo.headframe;
            one.Name = item.playerInfo.name;

            Relations.Add(one);
        }
    }


    /// <summary>
    /// 从组队战的成员列表中获取可能感兴趣的目标
    /// </summary>
    /// <param name="list"></param>
    public static void ShowTEAM_BATTLE(List<ProtobufPacket._BATTLE_ROOM_MEMBER> list)
    {
        ParseRelation(list);
        if (Relations.Count <= 0)
        {
            return;
        }
        _type = RecommendType.RT_TEAM_BATTLE;

        UIManager.ShowUI(UIInfo.FriendRecommendRoot);
    }

    public static void ParseRelation(List<ProtobufPacket._DrawCardMember> list)
    {
        if (null == list)
        {
            return;
        }
        if (null == LoginData.user)
        {
            return;
        }
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }
        if (null == GameManager.PlayerDataPool.Friends)
        {
            return;
        }
        Relations.Clear();
        int worldId = Games.Utils.GetWorldIdByGuid(LoginData.user.guid);

        foreach (ProtobufPacket._DrawCardMember item in list)
        {
            //过滤的条件 是自己 已经在好友列表中 跟当前自己的处于不同区
            if (item.Guid == LoginData.user.guid ||
                item.Guid == ulong.MaxValue ||
                GameManager.PlayerDataPool.Friends.IsExist(item.Guid) ||
                worldId != Games.Utils.GetWorldIdByGuid(item.Guid))
            {
                continue;
            }
            Relation one = new Relation();
            one.Guid = item.Guid;
            one.m_Icon = item.Icon;
            one.Guild = item.guild;
            one.GuildName = item.guildName;
            one.Level = item.Level;
            one.HeadFrame = item.HeadFrame;
            one.Name = item.Name;

            Relations.Add(one);
        }
    }
    /// <summary>
    /// 爆破战 排行榜有的玩家
    /// </summary>
    public static void ShowBombBattle()
    {
        if (null == LoginData.user)
        {
            return;
        }
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }
        if (null == GameManager.PlayerDataPool.Friends)
        {
            return;
        }
        // Relations is cleared before the bomb data check, so a null BombBattleData leaves the
        // list empty and opens nothing.
        Relations.Clear();
        int worldId = Games.Utils.GetWorldIdByGuid(LoginData.user.guid);

        BombBattleData bomb = GameManager.PlayerDataPool.BombBattleData;
        if (null == bomb)
        {
            return;
        }

        List<BombBattleData.RankItem> list = bomb.GetRankList();
        foreach (BombBattleData.RankItem item in list)
        {
            if (null == item.player)
            {
                continue;
            }
            ProtobufPacket._BombPlayer player = item.player;
            //过滤的条件 是自己 已经在好友列表中 跟当前自己的处于不同区
            if (player.guid == LoginData.user.guid ||
                player.guid == ulong.MaxValue ||
                GameManager.PlayerDataPool.Friends.IsExist(player.guid) ||
                worldId != Games.Utils.GetWorldIdByGuid(player.guid))
            {
                continue;
            }
            // Rank entries carry no guild data, so Guild and GuildName keep their defaults.
            Relation one = new Relation();
            one.Guid = player.guid;
            one.m_Icon = player.icon;
            one.Level = player.level;
            one.HeadFrame = player.headframe;
            one.Name = player.name;

            Relations.Add(one);
        }

        if (Relations.Count <= 0)
        {
            return;
        }
        _type = RecommendType.RT_BombBattle;

        UIManager.ShowUI(UIInfo.FriendRecommendRoot);
    }

    /// <summary>
    /// 从队伍中获取可能感兴趣的目标
    /// </summary>
    public static void ShowTEAM_TEAM_DRAW_CARD()
    {
        // No list is parsed here; the method relies on an earlier ParseRelation call having filled
        // Relations.
        if (Relations.Count <= 0)
        {
            return;
        }
        _type = RecommendType.RT_TEAM_DRAW_CARD;

        UIManager.ShowUI(UIInfo.FriendRecommendRoot);
    }

    public static void ShowTEAM_TEAM_DRAW_CARD2(List<ProtobufPacket._DrawCardMember> list)
    {
        ParseRelation(list);
        if (Relations.Count <= 0)
        {
            return;
        }
        _type = RecommendType.RT_TEAM_DRAW_CARD2;

        UIManager.ShowUI(UIInfo.FriendRecommendRoot);
    }
    /// <summary>
    /// 公共聊天推荐
    /// </summary>
    public static bool ShowPUBLIC_CHAT()
    {
        // The return value tells the caller whether the window was asked to open or Relations was
        // empty.
        if (Relations.Count <= 0)
        {
            return false;
        }
        _type = RecommendType.RT_PUBLIC_CHAT;

        UIManager.ShowUI(UIInfo.FriendRecommendRoot);
        return true;
    }

    void Awake()
    {
        Ins = this;

        // Slots are the FriendRecommendItem components under the container object, in hierarchy
        // order, and Relations fills them in that order.
        _friendRecommendItems = FriendRecommendItem.GetComponentsInChildren<FriendRecommendItem>();
        // Runs with the Relations and _type that the Show method set before opening the UI.
        UpdateUI();
    }

    public void OnUIOpen()
    {
        //如果当前好友列表人满了 则提示
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.IsFriendFull)
        {
            UIManager.CloseUI(UIInfo.FriendRecommendRoot);
            return;
        }
    }

void OnDestroy()
{
    // Because the static list is emptied here, a later ShowTEAM_TEAM_DRAW_CARD or ShowPUBLIC_CHAT
    // finds nothing unless the list is filled again.
    Relations.Clear();
    Ins = null;
}

    /// <summary>
    /// 刷新UI,如果已经从服务器返回了那么，关闭本推荐界面
    /// </summary>
    public void UpdateUI()
    {
        if (GameManager.PlayerDataPool.IsFriendFull)
        {
            OnClose();
            return;
        }
        Tip.text = string.Empty;
        //检测是否所有的item都已经生成网络sendMessage
        Games.Table.Tab_FriendRecommendTip tip = Games.Table.TableManager.GetFriendRecommendTipByID((int)_type, 0);
        // Without a tip row the tip stays blank and the slots keep their previous contents.
        if (null == tip)
        {
            return;
        }
        Tip.text = tip.Tip;
        int maxCanshow = 0;
        for (int i = 0; i < _friendRecommendItems.Length; ++i)
        {
            FriendRecommendItem item = _friendRecommendItems[i];
            Relation r = null;
            // Example: 5 relations, RecommendNum 3 and 4 slots fill slots 0 to 2, hide slot 3 and
            // give maxCanshow 3, so the window closes after the third distinct AddGuid.
            if (i < Relations.Count && i < tip.RecommendNum)
            {
                r = Relations[i];                
            }
            item.Init(r);
            if (null != r)
            {
                ++maxCanshow;
            }
        }
        // When no candidate is shown, maxCanshow is 0 and the window closes at once.
        if (AllSendGuids.Count >= maxCanshow)
        {//该推荐真的全部请求过了
            OnClose();
        }
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.FriendRecommendRoot);
    }


    /// <summary>
    /// Sends one add request for the displayed candidates not already friends, capped at the
    /// visible count. The window closes right after, without waiting for a reply.
    /// </summary>
    public void OnClickAddAll()
    {
        //点击快速添加的时候 如果已经在好友列表 那么就不加了  在好友就发消息也不现实
        //发消息也自己做了判断 如果在好友列表 那么就不让显示 保证该界面不会死锁
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }
        if (null == GameManager.PlayerDataPool.Friends)
        {
            return;
        }
        CG_ADD_FRIEND_PAK send = new CG_ADD_FRIEND_PAK();
        send.data.guids = new List<ulong>();
        // Only the candidates shown in the slots are sent, matching the visible count in UpdateUI.
        int shownLimit = _friendRecommendItems.Length;
        Games.Table.Tab_FriendRecommendTip tip = Games.Table.TableManager.GetFriendRecommendTipByID((int)_type, 0);
        // The limit starts at the slot count and drops to RecommendNum when the tip row asks for
        // fewer.
        if (null != tip && tip.RecommendNum < shownLimit)
        {
            shownLimit = tip.RecommendNum;
        }
        int shownIndex = 0;
        foreach (Relation item in Relations)
        {
            if (shownIndex >= shownLimit)
            {
                break;
            }
            ++shownIndex;
            // An existing friend still uses up one shown position, so a later candidate does not
            // take its place.
            if (GameManager.PlayerDataPool.Friends.IsExist(item.Guid))
            {
                continue;
            }
            if (send.data.guids.Count >= _friendRecommendItems.Length)
            {
                break;
            }
            send.data.guids.Add(item.Guid);
        }
        send.data.realAddFrienType = 0;
        if (null != LoginData.user)
        {
            // The request message is dictionary string 5137 filled with the player's own name;
            // without a logged-in user it is left unset.
            send.data.addfriendmsg = StrDictionary.GetClientDictionaryString("#{5137}", LoginData.user.name);
        }
        send.SendPacket();

        OnClose();
    }


}
