/*
 * Holds the client's per-player state and applies server updates to it: story-line progress, card,
 * item and quartz bags, currencies read from a synced attribute packet, tutorial, circle and
 * training quests, recharge-shop checks, level awards, pre-unlock queues and a QQWX friend
 * ranking. The constructor resets instance members and several static flags on other classes, so
 * creating a new PlayerData wipes a session's state. Many members read through
 * GameManager.PlayerDataPool instead of this, so they stay consistent only when this instance is
 * the one installed there. Server packets arrive through the HandlePacket overloads and similar
 * handlers, which replace or merge stored data and then refresh open windows or fire static
 * delegates. Lookups of scene NPCs by scene and of story chapters are built lazily from static
 * tables on first access.
 */
using System.Collections.Generic;
using System;
using System.Text;
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Item;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.DataCenter;
using Games.Replacement;

/// <summary>
/// player module
/// </summary>
public class PlayerData
{
    /// <summary>
    /// Stays null until sceneNpcDicts is first read; after that it holds the grouped table and is
    /// never rebuilt.
    /// </summary>
    Dictionary<int, List<Tab_SceneNpc>> m_SceneNpcDicts;

    /// <summary>
    /// On first read, walks every scene-NPC table row and groups the rows by SceneID. Later reads
    /// return the cached dictionary without looking at the table again.
    /// </summary>
    public Dictionary<int, List<Tab_SceneNpc>> sceneNpcDicts
    {
        get
        {
            if(null == m_SceneNpcDicts)
            {
                // Assigned before the loop so that the reads of sceneNpcDicts inside the loop find
                // a non-null field and return this same dictionary, instead of starting another
                // build.
                m_SceneNpcDicts = new Dictionary<int, List<Tab_SceneNpc>>();

                var tableSceneNpc = Games.Table.TableManager.GetSceneNpc();
                foreach(var sceneNpcList in tableSceneNpc.Values)
                {
                    foreach(var sceneNpc in sceneNpcList)
                    {
                        List<Tab_SceneNpc> sameSceneNpcs;
                        // Rows stored under different table keys can share one SceneID. All of
                        // them go into a single list, in the order the table enumerates them.
                        if (!sceneNpcDicts.TryGetValue(sceneNpc.SceneID, out sameSceneNpcs))
                        {
                            sameSceneNpcs = new List<Tab_SceneNpc>();
                            sceneNpcDicts.Add(sceneNpc.SceneID, sameSceneNpcs);
                        }

                        sameSceneNpcs.Add(sceneNpc);
                    }
                }
            }

            return m_SceneNpcDicts;
        }
    }

    /// <summary>
    /// Returns the cached list itself, so a caller that edits it changes the cache. An unknown
    /// scene gives null, not an empty list, so callers must check for null.
    /// </summary>
    public List<Tab_SceneNpc> GetSceneNpcs(int sceneId)
    {
        List<Tab_SceneNpc> res;
        if (sceneNpcDicts.TryGetValue(sceneId, out res))
        {
            return res;
        }

        return null;
    }

    /// <summary>
    /// Three-state cache: -1 means not yet read from PlayerPreferenceData, 0 means off and 1 means
    /// on.
    /// </summary>
    private int m_NoticeChatOpen = -1;
    public bool NoticeChatOpen
    {
        get
        {
            // Loads from preferences only once. The constructor sets the field back to -1 so that
            // a new session reads it again.
            if (m_NoticeChatOpen == -1)
            {
                m_NoticeChatOpen = PlayerPreferenceData.NoticeChatOpen;
            }
            return m_NoticeChatOpen == 1;
        }
        set
        {
            // Writes through to PlayerPreferenceData at once. Turning the notice off also empties
            // the pending rolling chat queue, so no message that is already queued keeps
            // scrolling.
            m_NoticeChatOpen = value ? 1 : 0;
            PlayerPreferenceData.NoticeChatOpen = m_NoticeChatOpen;
            if (!value && null != GameManager.SystemRollMgr)
            {
                GameManager.SystemRollMgr.m_RollingChatQueue.Clear();
            }
        }
    }

    /// <summary>
    /// Same three-state cache as m_NoticeChatOpen, here for the team notice.
    /// </summary>
    private int m_NoticeTeamOpen = -1;
    public bool NoticeTeamOpen
    {
        get
        {
            if (m_NoticeTeamOpen == -1)
            {
                m_NoticeTeamOpen = PlayerPreferenceData.NoticeTeamOpen;
            }
            return m_NoticeTeamOpen == 1;
        }
        set
        {
            // Mirrors the chat setter: the value is saved immediately, and switching off clears
            // the rolling team queue when the roll manager exists.
            m_NoticeTeamOpen = value ? 1 : 0;
            PlayerPreferenceData.NoticeTeamOpen = m_NoticeTeamOpen;
            if (!value && null != GameManager.SystemRollMgr)
            {
                GameManager.SystemRollMgr.m_RollingTeamQueue.Clear();
            }
        }
    }
    /// <summary>
    /// 代金卷是否被记录过的记录
    /// </summary>
    public long SaveAmt { get; set; }
    /// <summary>
    /// 充值卖品是否被记录过的记录
    /// </summary>
    public long ReChargeAmt { get; set; }
    /// <summary>
    /// 代金卷加充值或值
    /// </summary>
    /// <returns></returns>
    public long GetTotalAmt()
    {
        // A plain sum of the two records. Both are reset to 0 in the constructor, so a new session
        // starts at 0.
        return SaveAmt + ReChargeAmt;
    }
    /// <summary>
    /// player module
    /// </summary>
    public PlayerData()
	{
        // Resets static state owned by other classes first. A BeginBattleTimes of -1 lets the
        // CurBattleTimes setter capture the next value as the start of a multi-battle run.
        UIBattleEnd.BeginBattleTimes = -1;
        // The NPC misc manager may not exist yet at this point, hence the null check before
        // resetting it.
        if (GameManager.m_NPCMiscManager!=null)
        {
            GameManager.m_NPCMiscManager.Reset();
        }
        // Restores the same default icon as the field initializer.
        Icon = 10001ul;
        GC_GROUP_JOIN_Handler.CreateFlag = false;
        PlayerData.HadFreshSecretShop = false;
        LoginData.user = null;
        StarFuBenRootController.CurPage = StarFuBenRootController.TabType.TabTypeAttack;
        // Recreates the common item pack with a capacity of 300. GetItemPack returns this object
        // only for COMMON.
        m_CommonPack = new ItemPack(300, ITEMPACK_TYPE.COMMON);
        // Field initializers run before this body, so these CleanUp calls act on objects that
        // already exist. The ones recreated with new instead get fresh instances.
        m_PlayerCardBag.CleanUp();
        m_PlayerHeroData.CleanUp();
        m_PlayerQuartzBag.CleanUp();
        // Fills all 512 story-line slots with objects, so the later direct indexing in IsStoryFin,
        // GetStoryFin, GetStoryStep and IsStoryEntered never meets a null slot.
        ClearStoryList();
        m_TeamData = new Team();
        TeamUniteEntryTable.Init();
        // A fresh attribute packet means GetGold, GetYuanBao, GetStamina and GetVigour read an
        // empty packet until the server assigns BaseAttr.
        BaseAttr = new ProtobufPacket.GC_SYN_ATTR();
        this.m_StoryLevelData = new StoryLevelData();
        m_PlayerAchievement.CleanUp();
        m_PlayerAugurData.CleanUp();
        this.m_AwakenCopyScene = new AwakenCopySceneData();
        m_DrawCardData.CleanUp();
        m_MisData = new PlayerMisData();
        m_PlayerArenaData.CleanUp();
        m_TowerData.CleanUp();
        treasureMap.CleanUp();
        m_YardData.CleanUp();
        dyeColorData = new DyeColorItemData();
        m_SevenDayActivity.CleanUp();//7天活动数据清理
        m_LevelAwardFlag.Clear();
        m_RechageCards.Clear();
        PateFace.Clear();
        m_PlayerReputation.CleanUp();
        MpInfoList.Clear();
        // Static cache flags and lists survive between instances, so they are reset explicitly
        // here.
        m_IsCacheNoticeInPandoraPay = false;
        MpInfoList.Clear();
        NoticeList.Clear();
        FirstPayAwardList.Clear();
        cardBubbleData = new CardBubbleData();
        this.SaveAmt = 0;
        this.ReChargeAmt = 0;
        // Cleared so that a social space link from a previous login is not reused.
        m_SocialSpaceUrl = string.Empty;
        m_HangPieceBag.CleanUp();
        PlayerData.HistoryChannelGuid = ulong.MaxValue;//历史记录
        m_SpotDiffData.CleanUp();
        m_bDrawCardUpTips = false;
        ChatUtils.Clear();
        // Fair data is reset to fixed starting values, not to a cleared object.
        m_FairData.IsPlayed = false;
        m_FairData.NoTicketDayPlay = 999;
        m_FairData.HistoryAward = -1;
        m_FairData.HistoryScore = 0;
        // Registers all activities again for the new session.
        m_ActivityManager.RegisterAll();
        // Forces both notice toggles to be re-read from PlayerPreferenceData on their next access.
        m_NoticeChatOpen = -1;
        m_NoticeTeamOpen = -1;
		m_MonthWineData.InitDatas();
        m_ShowMonthWineHome = true;
        m_CopySceneData = new CommonCopySceneData();//初始化通用副本场景数据
        m_PlayerDefenderData.CleanUp();
        m_DefenderRoomInfo.CleanUp();
        this.BattleChatStartTime = 0;

        // Reads the QQWX friend-info cache lifetime from string-dictionary entry 10469. If that
        // text does not parse as a long, 600 is used and an error is logged.
        // HandleReqQQWXAccountRole adds this value to the current timestamp to set the cache
        // expiry.
        if (System.Int64.TryParse(StrDictionary.GetDicByID(10469), out m_WGQueryQQWXFriendsInfoExpireConfigTime))
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("m_WGQueryQQWXFriendsInfoExpireConfigTime init to " + m_WGQueryQQWXFriendsInfoExpireConfigTime);
            }
        }
        else
        {
            m_WGQueryQQWXFriendsInfoExpireConfigTime = 600;
            LogModule.ErrorLog("m_WGQueryQQWXFriendsInfoExpireConfigTime read error");
        }
        m_RichmanData.CleanUp();
        m_RoguelikeData.CleanUp();
        // A new quartz scheme per session. The property setter is private, so only this
        // constructor replaces it.
        m_QuartzScheme = new QuartzScheme();

        m_CommonQuestData = new CommonQuestData();
        m_CraftCardData = new CraftCardData();
        m_FestivalData.CleanUp();
        // Static initialization that runs on every construction, not only on the first.
        StoryCopyMaxLvCardChangeManager.Init();
        m_WorldBossData.CleanUp();
    }

    /// <summary>
    /// 上次战斗结果
    /// </summary>
    public class LastBattleResult
    {
        public int battleTabId;	// 该次战役Tab表的ID
        public bool isWin;	// 胜利还是失败
        public int retType;
    }

    /// <summary>
    /// -1 means no story line is in progress yet.
    /// </summary>
    public int m_nStoryLine = -1;		// 当前推进故事进度
    public int m_nStroyID = -1;
    /// <summary>
    /// Fixed 512 slots, indexed directly by story-line id. IsStoryFin, GetStoryFin and GetStoryStep
    /// reject ids outside 0..511 instead of indexing out of range.
    /// </summary>
    public StoryLineStatus[] m_nStoryLineStatusList = new StoryLineStatus[512];	// 故事线状态
    /// <summary>
    /// Kept the same length as the status array. ClearStoryList resets both together.
    /// </summary>
    public bool[] m_bStoryFlagList = new bool[512];	// 已经看过的故事线
    public bool m_FirstReceiveStoryData = true;	// 是否初次收到数据
    public int m_LastReadStoryCardId = -1;//记忆最后一次阅读剧情卡牌剧情

    /// <summary>
    /// Filled after a battle by other code. It starts null, so readers must check for null.
    /// </summary>
    public LastBattleResult m_LastBattleResult { get; set; } // 最近一次战斗结果

    /// <summary>
    /// 上次战斗的记录，仅仅用于玩家通戳当前战斗数据
    /// </summary>
    public BattleRecord m_LastCltBattleRecord { get; set; }

    /// <summary>
    /// Backing fields for StoryState. The time is written only through the StoryState setter.
    /// </summary>
    int m_nStoryState;
    float m_nStoryStateTime;
    /// <summary>
    /// Each set also stamps Time.time, so StoryStateTime records when the state was last assigned,
    /// even when it is set to the same value again.
    /// </summary>
    public int StoryState
    {
        get { return m_nStoryState; }
        set
        {
            m_nStoryState = value;
            m_nStoryStateTime = Time.time;
        }
    }

    public float StoryStateTime
    {
        get { return m_nStoryStateTime; }
    }

    /// <summary>
    /// Reuses existing status objects through CleanUp and creates new ones only for null slots, so
    /// any reference to a slot stays attached to it. All 512 seen flags are then set to false.
    /// </summary>
    public void ClearStoryList()
    {
        for (int i = 0; i < 512; ++i)
        {
            if ( m_nStoryLineStatusList[i] == null )
            {
                m_nStoryLineStatusList[i] = new StoryLineStatus();
            }
            else
            {
                m_nStoryLineStatusList[i].CleanUp();
            }
        }

        for (int j = 0; j < 512; ++j)
        {
            m_bStoryFlagList[j] = false;
        }
    }

    /// <summary>
    /// A line counts as finished when m_nFin is 1 or more. Ids outside the array give false rather
    /// than an exception.
    /// </summary>
    public bool IsStoryFin(int id)
    {
        if ( id < 0 || id >= m_nStoryLineStatusList.Length )
        {
            return false;
        }
        return m_nStoryLineStatusList[id].m_nFin >= 1;
    }

    /// <summary>
    /// Returns the raw m_nFin counter, or -1 for an id outside 0..511.
    /// </summary>
    public int GetStoryFin(int id)
    {
        if (id < 0 || id >= m_nStoryLineStatusList.Length)
        {
            return -1;
        }

        return m_nStoryLineStatusList[id].m_nFin;
    }

    /// <summary>
    /// Returns the line's current step id (m_nID), or -1 for an out-of-range line id.
    /// </summary>
    public int GetStoryStep(int lineid)
    {
        if( lineid < 0 || lineid >= m_nStoryLineStatusList.Length )
        {
            return -1; 
        }
        return m_nStoryLineStatusList[lineid].m_nID;
    }

    /// <summary>
    /// A finished line always counts as entered. Otherwise the line needs a table row and a current
    /// step that is not -1 and differs from the table's BeginID. For example, step 1001 with
    /// BeginID 1000 counts as entered, and step 1000 does not.
    /// </summary>
    public bool IsStoryEntered(int id)
    {
        if ( IsStoryFin(id) )
        {
            return true;
        }
        Tab_StoryLine table = TableManager.GetStoryLineByID(id, 0);
        if ( null == table )
        {
            return false;
        }
        return ((m_nStoryLineStatusList[id].m_nID != -1) && !(m_nStoryLineStatusList[id].m_nID == table.BeginID));
    }

    /// <summary>
    /// Created once with the object. The constructor only cleans it up, so its identity stays
    /// stable for the lifetime of this PlayerData.
    /// </summary>
    CardBag m_PlayerCardBag = new CardBag();

    /// <summary>
    /// 主角所有卡牌背包
    /// </summary>
    public CardBag PlayerCardBag
    {
        get {return m_PlayerCardBag;}
    }

    /// <summary>
    /// 是否能再多get指定数量的种类卡牌
    /// </summary>
    public bool IsCanAddCard(int count)
    {
        // A request for zero or fewer cards is refused outright.
        if ( count <= 0 )
        {
            return false;
        }
        int nCurCount = m_PlayerCardBag.CardList.Count;
        // nLeftCount is the bag size after the add. With 95 cards and a capacity of 100, adding 5
        // gives 100 and is allowed, while adding 6 gives 101 and is refused. Because both parts
        // are positive here, a non-positive sum can only come from integer overflow, which the
        // next check rejects.
        int nLeftCount = nCurCount + count;
        if ( nLeftCount <= 0)
        {
            return false;
        }
        return nLeftCount <= GlobeVar._GameConfig.m_nCardBagCapacity;
    }

    /// <summary>
    /// 判断是否有种族分类可以升级
    /// </summary>
    public bool IsCardBagRedShow()
    {
        // Checks three conditions in order and stops at the first true one. It reads the bag of
        // GameManager.PlayerDataPool, not this instance's m_PlayerCardBag.
        if(GameManager.PlayerDataPool.PlayerCardBag.IsHavePieceEnough())
            return true;

        if(GameManager.PlayerDataPool.PlayerCardBag.HasIntimacy())
            return true;

        if(GameManager.PlayerDataPool.PlayerCardBag.IsHaveNewCardSkin())
            return true;

        return false;
    }

    /// <summary>
    /// 主角头像
    /// </summary>
    public ulong Icon = 10001ul;

    /// <summary>
    /// 主角名字
    /// </summary>
    public string Name = string.Empty;

    CollectionData m_CollectionData = new CollectionData();

    /// <summary>
    /// 图鉴数据
    /// </summary>
    public CollectionData CollectionData
    {
        get { return m_CollectionData; }
    }

    /// <summary>
    /// 当前战斗场景中队伍成员状态:true 存活 false 倒下
    /// </summary>
    public Dictionary<ulong, bool> BattleMemberState = new Dictionary<ulong, bool>();

    /// <summary>
    /// A static entry point that writes into the global pool's dictionary and does nothing when no
    /// pool exists. Indexer assignment adds or overwrites, so repeated updates for one guid keep
    /// only the latest state.
    /// </summary>
    public static void UpdateBattleMemberState(ulong guid, bool state)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.BattleMemberState == null)
        {
            return;
        }

        GameManager.PlayerDataPool.BattleMemberState[guid] = state;
    }

    /// <summary>
    /// Friend, black, recent and unknown lists are separate RelationList objects, told apart only
    /// by their list type.
    /// </summary>
    public RelationList Friends = new RelationList(RelationListType.TYPE_FRIENDS);
    public HashSet<ulong> FriendRecommendTags = new HashSet<ulong>();
    public AddFriendReqList AddFriendReqList = new AddFriendReqList();
    public int SupperzzleNum;
    public int SupperzzleAwardTimes;
    public bool SupperzzleOpen;
    /// <summary>
    /// Default limits used until other code overwrites them. None of them is reset in the
    /// constructor.
    /// </summary>
    public int SupperzzleLimit = 100;
    public int SupperzzleAwardLimit = 15;
    public int CanSupperzzleTime = 7;
    public int reqChangeRelationshipCD = 1800;
    public List<int> SupperzzleCards = new List<int>();
    public GroupChatList GroupChats = new GroupChatList();
    public ChatHistories Histories = new ChatHistories();
    /// <summary>
    /// Static, so it survives new instances. The constructor sets it back to ulong.MaxValue.
    /// </summary>
    public static ulong HistoryChannelGuid = ulong.MaxValue;
    public EmojShop Emojs = new EmojShop();
    public RelationList BlackList = new RelationList(RelationListType.TYPE_BLACK_LIST);
    public RelationList RecentlyPeople = new RelationList(RelationListType.TYPE_RECENT_PEOPLE);
    public RelationList UnkonwPepole = new RelationList(RelationListType.TYPE_UNKONW);
    public MailList Mails = new MailList();
    /// <summary>
    /// Daily friend-point guid lists, kept as plain lists. Contains checks on them are linear.
    /// </summary>
    public List<ulong> DailyGetFriendPointGuids = new List<ulong>();
    public List<ulong> DailyCanGetFriendPointGuids = new List<ulong>();
    public List<ulong> DailyGiveFriendPointGuids = new List<ulong>();
    public List<string> RecallOpenIds = new List<string>();
    public EvaluatesDict Evaluates = new EvaluatesDict();
    public HashSet<ulong> EvaluateZanGuids = new HashSet<ulong>();
    public int MasterScore;

    /// <summary>
    /// 是否好友人数已经达到上限
    /// </summary>
    public bool IsFriendFull
    {
        // The list counts as full when its size reaches m_FriendNumMax. An equal count is already
        // full.
        get { return (GlobeVar._GameConfig.m_FriendNumMax <= Friends.RelationDataList.Count); }
    }

    public int ContainerPlayerCount;

    /// <summary>
    /// 卡牌背包实体上限
    /// </summary>
    public int ContainerInstCount { get; set; }

    // 防作弊
    int _CurContainerInst = 0;
    /// <summary>
    /// The getter adds 1 to the stored value, so writing 5 reads back 6. Code that reads, changes
    /// and writes this value must allow for the offset.
    /// </summary>
    public int CurContainerInst
    {
        get { return _CurContainerInst + 1; }
        set { _CurContainerInst = value; }
    }

    public OfflineMissionData OfflineMissions = new OfflineMissionData();
    public List<int> DailyStaminaGets = new List<int>();
    public AsyncPVPData AsyncPVP = new AsyncPVPData();
    public _DBCommonShop CommonShop = new _DBCommonShop();
    public _DBCommonShop RechargeShop = new _DBCommonShop();
    public CommonShopDatas CommonShopsInfo = new CommonShopDatas();
    public bool ShowRechargeTips = true;
    /// <summary>
    /// Starts null and is not created in the constructor. Readers must handle null until the shop
    /// data arrives.
    /// </summary>
    public _DBSecretShop SecretShop;
    /// <summary>
    /// Static, so it survives new instances. The constructor resets it to false.
    /// </summary>
    public static bool HadFreshSecretShop = false;
    public _DBTreasuresShop TreasuresShop;
    public _DBAppearanceShop AppearanceShop;
    public SoulStarCopyScene SoulStarCopyScene = new SoulStarCopyScene();
    public StoryCopyAssistantManager StoryCopySceneAssistantManager = new StoryCopyAssistantManager();
    public bool StoryCopyAssistantStaminaNeedTip = true;
    public StoryCopyMaxLvCardChangeManager StoryCopyMaxLvCardChangeManager = new StoryCopyMaxLvCardChangeManager();
    public bool Need2Punish = true;
    public List<_DROP_LIST> TenBattleDropList = new List<_DROP_LIST>();
    public Dictionary<int, long> BanChat = new Dictionary<int, long>();
    public _DBStaminaExpStore StaminaExpStore = new _DBStaminaExpStore();
    /// <summary>
    /// Maps a tag to its lock state. A tag that is not present counts as unlocked in the
    /// single-argument IsCardBattleGroupLock.
    /// </summary>
    Dictionary<int, bool> m_CardBattleGroupLocks = new Dictionary<int, bool>();
    public TeamUniteEntryTableUtils TeamUniteEntryTable = new TeamUniteEntryTableUtils();

    /// <summary>
    /// 是否可以购买兑换商店
    /// </summary>
    public bool IsCanBuyRechargeShop(int nCommodityId, int nNum = 1, bool bTips = false)
    {
        // Checks run in order and return false at the first failure. Only the buy-limit and
        // bag-space failures can show a notice, and only when bTips is true.
        if (nNum <= 0)
        {
            return false;
        }
        Tab_RechargeShop table = TableManager.GetRechargeShopByID(nCommodityId, 0);
        if (table == null)
        {
            return false;
        }

        // A negative price rejects the item. A price of zero is allowed.
        if (table.Price < 0)
        {
            return false;
        }

        if (table.ItemNum <= 0)
        {
            return false;
        }

        Tab_Item itemTable = TableManager.GetItemByID(table.ItemId, 0);
        if (itemTable == null)
        {
            return false;
        }

        //检测购买上限
        if (table.BuyLimit >= 0 && GetBoughtNumRechargeSop(nCommodityId) + nNum > table.BuyLimit)
        {
            // Reached when BuyLimit is not negative and the bought count plus the request exceeds
            // it. For example, a limit of 3 with 2 bought and 2 requested gives 4, which is over
            // 3, so the purchase is refused.
            if (bTips)
            {
                Utils.CenterNotice(5466, false);
            }
            return false;
        }

        //背包空间
        if (!m_CommonPack.CanAddItemById(table.ItemId, table.ItemNum * nNum))
        {
            // Reached when the common pack cannot take ItemNum times nNum of the item. For
            // example, 10 per commodity bought 3 times needs room for 30.
            if (bTips)
            {
                Utils.CenterNotice(6111, false);
            }
            return false;
        }

        //特殊商品判断
        if (nCommodityId == GlobeVar._GameConfig.LevelFundGoodsID)
        {
            // For the level-fund commodity and for recharge cards, their own rules decide the
            // result and take the place of the final true.
            return GameManager.PlayerDataPool.Fund.CanSendPay();
        }
        else if (this.IsRechargeCard(nCommodityId))
        {
            return CanBuyRechargeCard(nCommodityId, bTips);
        }

        return true;
    }

    /// <summary>
    /// Walks the parallel lists commodityId and times up to the shorter of the two lengths. The
    /// first matching commodity wins, and a commodity that has not been bought counts as 0.
    /// </summary>
    public int GetBoughtNumRechargeSop(int nCommodityId)
    {
        for (int i = 0; i < RechargeShop.commodityId.Count && i < RechargeShop.times.Count; i++)
        {
            if (RechargeShop.commodityId[i] == nCommodityId)
            {
                return RechargeShop.times[i];
            }
        }

        return 0;
    }

    public delegate void SoulStarOffLineAwadChange();

    /// <summary>
    /// A static hook, so its subscribers are shared by all instances and are not cleared by the
    /// constructor.
    /// </summary>
    public static SoulStarOffLineAwadChange SoulStarOffLineAwadRedDel;

    public void OnUpdateSoulStarOffLineAwadChange()
    {
        if (SoulStarOffLineAwadRedDel != null)
        {
            SoulStarOffLineAwadRedDel();
        }
    }

    /// <summary>
    /// 如果10连抽，记录10连抽开始的第几次抽卡
    /// </summary>
    public int CurBattleTimes
    {
        get
        {
            return _curBattleTimes;
        }
        set
        {
            // The first value set after BeginBattleTimes was reset to -1 (in the constructor or in
            // ClearTenBattleDrops) is recorded as the run's starting count. Later sets leave that
            // record alone.
            _curBattleTimes = value;
            if (UIBattleEnd.BeginBattleTimes == -1)
            {
                UIBattleEnd.BeginBattleTimes = _curBattleTimes;
            }
        }
    }

    /// <summary>
    /// 多次战斗相关
    /// </summary>
    public int BattleTimes = 0;

    int _curBattleTimes = 0;


    public void ClearTenBattleDrops()
    {
        // 点击10连抽时开始战斗时清空掉落物
        UIBattleEnd.BeginBattleTimes = -1;
        // Clears the drops gathered by an earlier multi-battle run before the new one collects its
        // own.
        TenBattleDropList.Clear();
    }

    /// <summary>
    /// 10抽掉落物到达时长控制
    /// </summary>
    public long BattleChatStartTime { get; set; }

    /// <summary>
    /// 开始战斗，生成掉落物2秒后回来
    /// </summary>
    public void InitBattleChatTime()
    {
        // Single battles (BattleTimes of 0 or 1) reset the start time to 0. In a multi-battle run,
        // only a call with CurBattleTimes at 1 or less stamps the server time; later battles keep
        // the first stamp.
        if (BattleTimes <= 1)
        {
            BattleChatStartTime = 0;
        }
        else
        {
            if (CurBattleTimes <= 1)
            {
                BattleChatStartTime = GameManager.ServerAnsiTime;
            }
        }
    }

    /// <summary>
    /// Tells unknown tags (returns false, with isLock false) apart from known ones (returns true,
    /// with the stored lock state).
    /// </summary>
    public bool IsCardBattleGroupLock(int tag, out bool isLock)
    {
        if (m_CardBattleGroupLocks.TryGetValue(tag, out isLock))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Unknown tags read as unlocked.
    /// </summary>
    public bool IsCardBattleGroupLock(int tag)
    {
        bool isLock = false;
        m_CardBattleGroupLocks.TryGetValue(tag, out isLock);
        return isLock;
    }

    public void SetCardBattleGroupLock(int tag, bool isLock)
    {
        // Adds or overwrites, so the last call for a tag wins.
        m_CardBattleGroupLocks[tag] = isLock;
    }

    public delegate void CommonPackItemChange();
    public static CommonPackItemChange delegateCommonPackItemChanged;
    /// <summary>
    /// Notifies item-pack listeners when there are any, then always refreshes NPC head flags, even
    /// with no listeners.
    /// </summary>
    public void OnUpdateItem_CommonPack()
    {
        if (delegateCommonPackItemChanged != null)
        {
            delegateCommonPackItemChanged();
        }
        ObjManager.RefreshNpcHeadFlag();
    }

    public ItemPack GetItemPack(ITEMPACK_TYPE type)
    {
        // Only COMMON is backed by a pack. Every other type gives null.
        switch (type)
        {
            case ITEMPACK_TYPE.COMMON:
                return m_CommonPack;
        }

        return null;
    }

    public ItemPack CommonPack { get { return m_CommonPack; } }

    private ItemPack m_CommonPack;

    private bool mBagRedPoint;//背包按钮红点
    /// <summary>
    /// The setter asks the main UI to refresh the bag red dot on every assignment, even when the
    /// value is unchanged.
    /// </summary>
    public bool IsBagRed
    {
        get { return mBagRedPoint; }
        set
        {
            mBagRedPoint = value;
            if (MainUI.Ins != null)
            {
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Bag);
            }
        }
    }
    #region 队伍数据
    Team m_TeamData;
    /// <summary>
    /// 暂时用于游戏重连失败时 clean 数据
    /// </summary>
    public void RestTeam()
    {
        // Replaces the object rather than clearing it, so anything still holding the old Team
        // keeps seeing the old data.
        m_TeamData = new Team();
    }
    public Team TeamData
    {
        get
        {
            return m_TeamData;
        }
    }


    /// <summary>
    /// The pending team request. IsMatchingTeam reads it through the global pool.
    /// </summary>
    public ProtobufPacket._TEAMINFO TeamReq;
    public Team CacheTeamData;//缓存组队数据
    public List<_TEAMINFO> CacheTeamList;//缓存组队列表数据

    // 主角是否正在 自动匹配
    public static bool IsMatchingTeam
    {
        get
        {
            // Counts as matching only when a pool and a request exist, the request id equals
            // ulong.MaxValue, and auto is true.
            return GameManager.PlayerDataPool != null &&
                GameManager.PlayerDataPool.TeamReq != null &&
                GameManager.PlayerDataPool.TeamReq.id == ulong.MaxValue &&
                GameManager.PlayerDataPool.TeamReq.auto;
        }
    }

    #endregion
    // 英雄主角（玩家）数据模块
    #region player's hero data module

    HeroData m_PlayerHeroData = new HeroData();

    public HeroData PlayerHeroData
    {
        get { return m_PlayerHeroData; }
    }

    /// <summary>
    /// -1 until another part of the code sets a skin.
    /// </summary>
    int m_DefaultSkin_XIAOQI = -1;
    public int DefaultSkin_XIAOQI
    {
        get
        {
            return m_DefaultSkin_XIAOQI;
        }
        set { m_DefaultSkin_XIAOQI = value; }
    }

    /// <summary>
    /// 请求切换英雄
    /// </summary>
    /// <param name="nHeroId"></param>
    public void ReqSwitchHero(int nHeroId)
    {
        // Only sends the request. No local hero data is changed here.
        CG_HERO_SWITCH_PAK packet = new CG_HERO_SWITCH_PAK();
        packet.data.HeroId = nHeroId;
        packet.SendPacket();
    }

    /// <summary>
    /// 英雄升级(小气)处理逻辑
    /// </summary>
    public void OnHeroLevelUp()
    {
        // Refreshes NPC head flags once object pools exist, then tutorial UI if it is open.
        if (ObjManager.ObjPools != null)
        {
            ObjManager.RefreshNpcHeadFlag();
        }
        if (TutorialQuestRoot.Ins!=null)
        {
            TutorialQuestRoot.Ins.HandleHeroLevelUp();
        }
        // If the quest ball window is closed, m_PlayUpdateEffect is set for it instead of
        // refreshing it directly.
        if (QuestBallWindow.Instance != null)
        {
           QuestBallWindow.Instance.HandleQuestUpdate();
        }
        else
        {
            QuestBallWindow.m_PlayUpdateEffect = true;
        }
        // After a level-up: re-evaluate pre-unlock functions against the new level, possibly start
        // a QQWX friend-rank refresh, then report the new level to the tracking hooks.
        UpdatePreUnLockFunc();
        //查看玩家账号列表排名，是否有变更
        TryUpdateAccounrFriendRank();
        RoleLevelUp_BI();
        ElviLix.SDKEventManager.LevelChange();
    }
    QuartzBag m_PlayerQuartzBag = new QuartzBag();

    /// <summary>
    ///  玛雅水晶背包相关
    /// </summary>
    /// <value>水晶背包</value>
    public QuartzBag PlayerQuartzBag
    {
        get { return m_PlayerQuartzBag; }
    }

    public Quartz GetQuartz(ulong quartzGuid)
    {
        // Searches three places in order and stops at the first hit: the quartz bag, then the
        // orbment of each card in the global pool's card bag, then the hired card of
        // CardThemeTool's data when it is valid. Returns null when none of them holds the guid.
        Quartz quartz = PlayerQuartzBag.GetQuartz(quartzGuid);

        if (null == quartz)
        {
            List<Card> cards = GameManager.PlayerDataPool.PlayerCardBag.CardList;
            foreach (Card card in cards)
            {
                // Cards without an orbment are skipped.
                Orbment orb = card.Orbment;
                if (null == orb)
                    continue;
                quartz = orb.GetQuartz(quartzGuid);
                if (null != quartz)
                    break;
            }
        }
        //魔神试炼
        if (null == quartz)
        {
            CardTheme themeData = CardThemeTool.Data();
            if (themeData != null && themeData.HireCard != null && themeData.HireCard.IsValid())
            {
                Orbment orb = themeData.HireCard.Orbment;
                if (null != orb)
                {
                    quartz = orb.GetQuartz(quartzGuid);
                }
            }
        }

        return quartz;
    }
    /// <summary>
    /// 接受服务器包,更新主角背包,卡牌身上玛雅
    /// </summary>
    /// <param name="packet">报文数据</param>
    public void ReceivePackage(ProtobufPacket.GC_QUARTZ_UPDATE_FLAG packet)
    {
        // Sets the flag on whichever copy GetQuartz finds and raises OnQuartzFlagChange only for a
        // quartz that was found. Unknown guids are ignored silently.
        Quartz quar = GetQuartz(packet.QuartzGuid);
        if (null != quar)
        {
            quar.QuartzFlag = packet.FlagVal;
            if (null != OnQuartzFlagChange)
                OnQuartzFlagChange(quar);
        }
    }

    public delegate void QuartzFlagDelegate(Quartz nQuartz);
    /// <summary>
    /// An instance event, unlike the static currency delegates below, so a new PlayerData starts
    /// without subscribers.
    /// </summary>
    public event QuartzFlagDelegate OnQuartzFlagChange;

    public delegate void GoldCoinChange();
    /// <summary>
    /// Static change hooks for currencies and stamina. Each On... method only invokes its delegate
    /// when one is subscribed.
    /// </summary>
    public static GoldCoinChange delegateGoldCoinChanged;
    public void OnGoldCoinChange()
    {
        if (delegateGoldCoinChanged != null)
        {
            delegateGoldCoinChanged();
        }
    }

    public delegate void YuanBaoChange();
    public static YuanBaoChange delegateYuanBaoChanged;
    public void OnYuanBaoChange()
    {
        if (delegateYuanBaoChanged != null)
        {
            delegateYuanBaoChanged();
        }
    }

    public delegate void BindYuanBaoChange();
    public static YuanBaoChange delegateBindYuanBaoChanged;
    public void OnBindYuanBaoChange()
    {
        if (delegateBindYuanBaoChanged != null)
        {
            delegateBindYuanBaoChanged();
        }
    }

    public delegate void StaminaChange();
    public static StaminaChange delegateStaminaChanged;
    public void OnStaminaChange()
    {
        if (delegateStaminaChanged != null)
        {
            delegateStaminaChanged();
        }
    }

    /// <summary>
    /// The whole attribute packet synced from the server. The setter swaps the reference, so the
    /// currency getters read the newest packet immediately.
    /// </summary>
    private ProtobufPacket.GC_SYN_ATTR m_BaseAttr = new ProtobufPacket.GC_SYN_ATTR();
    public ProtobufPacket.GC_SYN_ATTR BaseAttr
    {
        get { return m_BaseAttr; }
        set { m_BaseAttr = value; }
    }

    public long GetGold()
    {
        return m_BaseAttr.CurGoldCoin;
    }

    public long GetYuanBao()
    {
        return m_BaseAttr.CurYuanBao;
    }

    /// <summary>
    /// 用于客户端显示，用于减法
    /// </summary>
    public long GetBindYuanBao()
    {
        return m_BaseAttr.BindYuanBao;
    }

    /// <summary>
    /// 用于闭计算，用于加法
    /// </summary>
    /// <returns></returns>
    public long GetYuanBaoAndBindYuanBao()
    {
        // The sum of paid and bound currency; for example, 120 plus 30 gives 150.
        return m_BaseAttr.CurYuanBao + m_BaseAttr.BindYuanBao;
    }

    public int GetStamina()
    {
        return m_BaseAttr.Stamina;
    }

    public int GetMaxStamina()
    {
        // Returns 0 when hero data or config is missing.
        if (PlayerHeroData == null || GlobeVar._GameConfig == null)
        {
            return 0;
        }
        // Maximum stamina is the hero level plus a config offset. For example, level 20 with a
        // parameter of 60 gives 80.
        return PlayerHeroData.Level + GlobeVar._GameConfig.m_nStaminaMaxParam;
    }

    //活力值
    public int GetVigour()
    {
        return m_BaseAttr.Vigour;
    }

    //活力下次恢复时间戳
    private long m_nVigourNextRecoverTime;

    /// <summary>
    /// Stored as an absolute server timestamp. The getter returns the time left, clamped to 0 once
    /// it has passed. For example, a stored 1000 with a server time of 940 gives 60.
    /// </summary>
    public long VigourNextRecoverTime
    {
        get { 
            long tick = m_nVigourNextRecoverTime - GameManager.ServerAnsiTime;
            if (tick > 0)
            {
                return tick;
            }
            return 0;
        }
        set { m_nVigourNextRecoverTime = value; }
    }

    /// <summary>
    /// A plain stored value, with no conversion between absolute and remaining time as the vigour
    /// timer has.
    /// </summary>
    private float m_nStaminaNextRecovrTime;
    public float StaminaNextRecovrTime
    {
        get { return m_nStaminaNextRecovrTime; }
        set { m_nStaminaNextRecovrTime = value; }
    }

    private int m_nStaminaBuyTimes;
    public int StaminaBuyTimes
    {
        get { return m_nStaminaBuyTimes; }
        set { m_nStaminaBuyTimes = value; }
    }

    // player's hero data module end.

    #endregion

    // 简单引导数据模块
    #region player's StoryLevelData module
    // 简单关卡数据
    public StoryLevelData m_StoryLevelData { get; private set; }

    // 通用副本场景数据
    public CommonCopySceneData m_CopySceneData;
    #endregion

    #region player's achievement module
    //成就任务数据
    private AchievementData m_PlayerAchievement = new AchievementData();

    public AchievementData PlayerAchievement
    {
        get { return m_PlayerAchievement; }
    }

    public bool IsAchievementAward(int nAchievementId)
    {
        // A linear search in which the first entry with the id decides. True when that entry's
        // status equals AwardAchievement. Unknown ids give false.
        for(int i=0;i< m_PlayerAchievement.ProtoAchievementData.AchievementList.Count;i++)
        {
            if (m_PlayerAchievement.ProtoAchievementData.AchievementList[i].AchievementId == nAchievementId)
            {
                return m_PlayerAchievement.ProtoAchievementData.AchievementList[i].CurStatus == (int)AchievementStatus.AwardAchievement;
            }
        }
        return false;
    }

    public bool IsAchievementFinish(int nAchievementId)
    {
        // Same search as IsAchievementAward(int), but compares with TakeAwardAchievement.
        for (int i = 0; i < m_PlayerAchievement.ProtoAchievementData.AchievementList.Count; i++)
        {
            if (m_PlayerAchievement.ProtoAchievementData.AchievementList[i].AchievementId == nAchievementId)
            {
                return m_PlayerAchievement.ProtoAchievementData.AchievementList[i].CurStatus == (int)AchievementStatus.TakeAwardAchievement;
            }
        }
        return false;
    }


    public bool IsAchievementAward_ResetType(AchievementResetType resetType)
    {
        // True when any achievement in AwardAchievement status has a table row of the given reset
        // type whose NeedFunction is -1 or unlocked. Entries without a table row are skipped.
        for (int i = 0; i < m_PlayerAchievement.ProtoAchievementData.AchievementList.Count; i++)
        {
            if (m_PlayerAchievement.ProtoAchievementData.AchievementList[i].CurStatus != (int)AchievementStatus.AwardAchievement)
            {
                continue;
            }
            Tab_Achievement table = TableManager.GetAchievementByID(m_PlayerAchievement.ProtoAchievementData.AchievementList[i].AchievementId, 0);
            if (table == null)
            {
                continue;
            }
            if (table.NeedFunction != -1)
            {
                if (TutorialManager.IsFunctionUnlock(table.NeedFunction) == false)
                {
                    continue;
                }
            }
            if (table.ResetType == (int)resetType)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsAchievementPhaseAward_ResetType(AchievementResetType resetType)
    {
        // Returns false when there is no global pool or achievement data.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerAchievement == null)
        {
            return false;
        }
        // Compares the pool's points for this reset type with each phase (the first row per key).
        // True when a phase of this type needs no more points than the player has and its award
        // has not been received. For example, 250 points reach a phase that needs 200.
        int nCurPoint = GameManager.PlayerDataPool.PlayerAchievement.GetAchievementPoint((int)resetType);
        var table = TableManager.GetAchievementPhase();
        foreach (var v in table)
        {
            if (v.Value == null || v.Value.Count < 1)
            {
                continue;
            }
            Tab_AchievementPhase tableItem = v.Value[0];
            if (tableItem == null)
            {
                continue;
            }
            if (tableItem.ResetType != (int)resetType)
            {
                continue;
            }
            if (nCurPoint >= tableItem.NeedPoint)
            {
                if (GameManager.PlayerDataPool.PlayerAchievement.IsReceivePhaseAward(tableItem.Id) == false)
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// 成就任务是否有可领取任务
    /// </summary>
    /// <param name="resetType"></param>
    /// <returns></returns>
    public bool IsAchievementAward(AchievementResetType resetType)
    {
        // Applies the same per-entry checks as IsAchievementAward_ResetType, in a different order,
        // and returns at the first match.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerAchievement == null)
        {
            return false;
        }
        for (int i = 0; i < m_PlayerAchievement.ProtoAchievementData.AchievementList.Count; i++)
        {
            Tab_Achievement table = TableManager.GetAchievementByID(m_PlayerAchievement.ProtoAchievementData.AchievementList[i].AchievementId, 0);
            if (table == null)
            {
                continue;
            }
            if (table.ResetType != (int)resetType)
            {
                continue;
            }
            if (table.NeedFunction != -1)
            {
                if (TutorialManager.IsFunctionUnlock(table.NeedFunction) == false)
                {
                    continue;
                }
            }
            if (m_PlayerAchievement.ProtoAchievementData.AchievementList[i].CurStatus != (int)AchievementStatus.AwardAchievement)
            {
                continue;
            }                        
            return true;
        }
        // Only for the Forever reset type, an unclaimed phase award also counts.
        if (resetType == AchievementResetType.Forever)
        {
            if (IsAchievementPhaseAward_ResetType(AchievementResetType.Forever))
            {
                return true;
            }
        }
        return false;
    }

    // player's achievement module end.
    #endregion
    #region playerdata 故事副本关卡模块

    //故事副本二级界面数据
    private StoryCopySceneData m_StoryCopySceneData = new StoryCopySceneData();

    public List<int> activeStoryLevels = new List<int>();                   //所有开启关卡
    public List<int> allStoryLevelChapters = new List<int>();               //所有开启章节
    public HashSet<int> activeStoryChapters = new HashSet<int>();           //开启过得章节

    public StoryCopySceneData StoryCopySceneData
    {
        get { return m_StoryCopySceneData; }
    }

    public bool IsStoryLevelFinish(int levelId)
    {
        // A level counts as finished once it has at least one star.
        return m_StoryCopySceneData.GetStoryLevelStar(levelId) > 0;
    }

    public bool IsChapterOpen(int chapterId)
    {
        // Only chapters added by UpdateStoryChapters count. Until that runs, every chapter reads
        // as closed.
        if (activeStoryChapters.Contains(chapterId))
        {
            return true;
        }
        return false;
    }

    public bool CheckPreChapterIsOpen(int chapter,out Tab_StoryLevel preLevel)
    {
        // preLevel is the failing level when the result is false, otherwise the last level of
        // chapter-1 that was seen, or null if there is none. An empty table gives false. A chapter
        // with no previous levels, such as the first, gives true.
        preLevel = null;
        var levels = TableManager.GetStoryLevel().Values;
        if (levels.Count == 0)
        {
            return false;
        }

        // 找上个章节所有关卡的开启状态
        foreach (var item in levels)
        {
            foreach (var level in item)
            {
                // Every level in the previous chapter must have its normal difficulty finished.
                if (level.ChapterId == chapter - 1)
                {
                    preLevel = level;
                    if (!IsNomalOpen(level.Id))
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }

    //更新章节数据 
    public void UpdateStoryChapters()
    {
        // Rebuilds the full chapter list each call, while activeStoryLevels and
        // activeStoryChapters only grow.
        var levels = TableManager.GetStoryLevel().Values;
        HashSet<int> _allChapters = new HashSet<int>();

        foreach (var item in levels)
        {
            foreach (var level in item)
            {
                if(level.ChapterId == 999)  //隐藏章节
                {
                    continue;
                }

                _allChapters.Add(level.ChapterId);
                // Only levels whose story line is finished become active. Count is above 0 right
                // after the first add, so in practice each call adds only the first finished level
                // met for each chapter that is not yet active.
                if (GameManager.PlayerDataPool.IsStoryFin(level.StoryLineId))
                {
                    if (activeStoryLevels.Count > 0)
                    {
                        if (!activeStoryChapters.Contains(level.ChapterId))
                        {
                            if (!activeStoryLevels.Contains(level.Id))
                            {
                                activeStoryLevels.Add(level.Id);
                            }
                            activeStoryChapters.Add(level.ChapterId);
                        }
                    }
                    else
                    {
                        activeStoryLevels.Add(level.Id);
                        activeStoryChapters.Add(level.ChapterId);
                    }

                }
            }
        }
        // Active levels are sorted by id. The chapter list is rebuilt from scratch, excludes
        // chapter 999 and is sorted.
        activeStoryLevels.Sort();
        allStoryLevelChapters.Clear();
        allStoryLevelChapters.AddRange(_allChapters);
        allStoryLevelChapters.Sort();
    }

    /// <summary>
    /// 获取对应章节名称
    /// </summary>
    /// <returns></returns>
    public string GetCurChapterName(int curChater)
    {
        StoryLevelChapter chapter;
        // Goes through the lazily built chapter map. An unknown chapter gives an empty string.
        if (chapterDatas.TryGetValue(curChater, out chapter))
        {
            return chapter.chapterName;
        }
        return String.Empty;
    }

    public bool IsNomalOpen(int levelId)
    {
        // Open when the level row exists, the sub-level row named by NormalID exists, and that
        // sub-level has at least one star.
        Tab_StoryLevel levle = TableManager.GetStoryLevelByID(levelId, 0);
        if (levle == null)
        {
            return false;
        }
        Tab_StoryLevelSub lowLevel = TableManager.GetStoryLevelSubByID(levle.NormalID, 0);
        if (lowLevel == null)
        {
            return false;
        }
        if (!GameManager.PlayerDataPool.IsStoryLevelFinish(lowLevel.Id))
        {
            return false;
        }
        return true;
    }

    public bool IsDiffOpen(int levelId)
    {
        // Hard difficulty opens when its sub-level row exists and either has no prerequisite (a
        // negative PreStoryLevelSub) or that prerequisite has a star.
        Tab_StoryLevel levle = TableManager.GetStoryLevelByID(levelId, 0);
        if (levle == null)
        {
            return false;
        }
        // 普通难度默认开启
        if (levelId == 0)
        {
            // Level id 0 returns true once its row exists.
            return true;
        }
        Tab_StoryLevelSub highLevel = TableManager.GetStoryLevelSubByID(levle.HardID, 0);
        if (highLevel == null)
        {
            return false;
        }
        if (highLevel.PreStoryLevelSub >= 0 && !GameManager.PlayerDataPool.IsStoryLevelFinish(highLevel.PreStoryLevelSub))
        {
            return false;
        }
        return true;
    }

    private Dictionary<int, StoryLevelChapter> m_chapterDatas;
    public Dictionary<int, StoryLevelChapter> chapterDatas
    {
        get
        {
            if (null == m_chapterDatas)
            {
                // Built on first access and kept afterwards. No code here clears it again.
                BuildChapterData();
            }

            return m_chapterDatas;
        }
    }

    private void BuildChapterData()
    {
        var table = TableManager.GetStoryLevel().Values;
        m_chapterDatas = new Dictionary<int, StoryLevelChapter>();
        foreach (var item in table)
        {
            foreach (var level in item)
            {
                StoryLevelChapter chapter;
                // The chapter name is taken from the first level met for that chapter. Later
                // levels only add to its list.
                if(!m_chapterDatas.TryGetValue(level.ChapterId, out chapter))
                {
                    chapter = new StoryLevelChapter()
                    {
                        chapterId = level.ChapterId,
                        chapterName = level.ChapterName,
                        levels = new List<Tab_StoryLevel>()
                    };
                    m_chapterDatas.Add(level.ChapterId, chapter);
                }

                chapter.levels.Add(level);
            }
        }

    }

    #endregion

    #region playerdata 邂逅相关
    /// <summary>
    /// 参与别人邂逅的个数
    /// </summary>
    public int JoinAdventureOtherTeamCount { get; set; }

    /// <summary>
    /// 成为生手的次数
    /// </summary>
    public int BeNewbeeTimes { get; set; }

    /// <summary>
    /// 离当前邂逅组合队关闭还有几次
    /// </summary>
    public int LeftNewbeeTeamCount
    {
        // Uses the absolute difference between the configured maximum and the count so far. For
        // example, a maximum of 5 with 3 so far gives 2.
        get { return Math.Abs(GlobeVar._GameConfig.BeNewbeeMaxCount - BeNewbeeTimes); }
    }
    #endregion

    AugurData m_PlayerAugurData = new AugurData();
    public AugurData PlayerAugurData { get { return this.m_PlayerAugurData; } }
    #region 觉醒副本

    public AwakenCopySceneData m_AwakenCopyScene { get; private set; }

    #endregion

    #region 酒馆相关
    DrawCard m_DrawCardData = new DrawCard();
    public DrawCard DrawCardData { get { return this.m_DrawCardData; } }
    #endregion

    #region 任务相关数据
    public PlayerMisData m_MisData { get; private set; }
    #endregion


    #region 公会相关数据
    Guild m_Guild = new Guild();
    public Guild GuildData { get { return m_Guild; } }
    #endregion 

    #region 其他玩法的boss组
    /// <summary>
    /// Indexed by flag number. Filled only by UpdateBossFirstShowFlag, so before the first sync
    /// every flag reads false and marks are ignored.
    /// </summary>
    List<bool> m_BossFirstShowFlags = new List<bool>();

    public bool IsBossFirstShow(int flag)
    {
        if (flag < 0 || flag >= m_BossFirstShowFlags.Count)
        {
            // client protection
            return false;
        }

        return m_BossFirstShowFlags[flag];
    }

    public void MarkBossFirstShowFlag(int flag)
    {
        if (flag < 0 || flag >= m_BossFirstShowFlags.Count)
        {
            // client protection
            return;
        }

        // The local flag is set first. The server is told only on a change from false to true, so
        // repeated marks send a single packet.
        bool oldFlag = m_BossFirstShowFlags[flag];
        m_BossFirstShowFlags[flag] = true;

        if (oldFlag == false)
        {
            CG_REQ_MARK_BOSS_FIRST_SHOW_PAK packet = new CG_REQ_MARK_BOSS_FIRST_SHOW_PAK();
            packet.data.flag = flag;
            packet.SendPacket();
        }
    }

    public void UpdateBossFirstShowFlag(ProtobufPacket.GC_UPDATE_BOSS_FIRST_SHOW_FLAGS packet)
    {
        if (packet == null)
        {
            return;
        }

        // A full replace. A packet whose flags are null leaves the list empty.
        m_BossFirstShowFlags.Clear();
        if (packet.flags != null)
        {
            m_BossFirstShowFlags.AddRange(packet.flags);
        }
    }
    #endregion

    #region 新手乱斗
    /// <summary>
    /// 新手乱斗
    /// </summary>
    Melee m_Melee = new Melee();
    public Melee MeleeGeneric { get { return m_Melee; } }
    #endregion

    #region 新增新手目标共16种，新手目标分为5大块：（主线剧情），简单剧情副本，英雄试炼，普通试炼，王者试炼

    // 初始化
    ProtobufPacket._TutorialQuest m_TutorialQuest = new ProtobufPacket._TutorialQuest();
    public ProtobufPacket._TutorialQuest TutorialQuest { get { return m_TutorialQuest; } }
    public void HandlePacket(ProtobufPacket.GC_SYNC_TUTORIAL_QUEST packet)
    {
        // Packets without data are ignored and the old state is kept.
        if (packet == null || !packet.has_data)
        {
            return;
        }

        // The whole tutorial object is replaced by the packet's object. The UI is then refreshed
        // if it is open.
        m_TutorialQuest = packet.data;

        if (TutorialQuestRoot.Ins != null)
        {
            TutorialQuestRoot.Ins.Refresh();
        }
    }

    // 更新
    public void HandlePacket(ProtobufPacket.GC_TUTORIAL_QUEST_UPDATE packet)
    {
        // Returns early if there is no packet or no tutorial data yet.
        if (packet == null || m_TutorialQuest == null)
        {
            return;
        }
        // 记录上次完成的成就和领取的成就
        int lastFinishAchieID = -1;
        int lastAwardAchieID = -1;

        if (packet.has_quest && packet.quest != null && m_TutorialQuest.quest != null)
        {
            // The quest's type in the table chooses whether the main, first-branch or
            // second-branch list is searched. Ids that are not found are not added. A quest
            // without a table row ends the handler here, skipping every later refresh.
            Tab_TutorialQuest _questtable = TableManager.GetTutorialQuestByID(packet.quest.id, 0);
            if (_questtable == null) return;

            if (_questtable.QuestType == (int)TutorialQuestType.Main)
            {
                for (int i = 0; i < m_TutorialQuest.quest.Count; i++)
                {
                    if (packet.quest.id == m_TutorialQuest.quest[i].id)
                    {
                        // The old status is read before it is overwritten, so only a move into
                        // ACHIEVED or TAKE_AWARD is recorded. A repeat of the same status is not.
                        bool bSendFinishAchi = (m_TutorialQuest.quest[i].status == (int)QuestStatus.QUEST_STATUS_ACHIEVED);
                        bool bSendAwardAchi = (m_TutorialQuest.quest[i].status == (int)QuestStatus.QUEST_STATUS_TAKE_AWARD);

                        m_TutorialQuest.quest[i] = packet.quest;

                        if (!bSendFinishAchi && (packet.quest.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED))
                        {
                            lastFinishAchieID = packet.quest.id;
                        }
                        if (!bSendAwardAchi && (packet.quest.status == (int)QuestStatus.QUEST_STATUS_TAKE_AWARD))
                        {
                            lastAwardAchieID = packet.quest.id;
                        }

                        break;
                    }
                }
            }
            else if (_questtable.QuestType == (int)TutorialQuestType.FirstBranch)
            {
                for (int i = 0; i < m_TutorialQuest.FirstBranchQuest.Count; i++)
                {
                    if (packet.quest.id == m_TutorialQuest.FirstBranchQuest[i].id)
                    {
                        // Same replace-and-detect steps as the main list, applied to the first
                        // branch.
                        bool bSendFinishAchi = (m_TutorialQuest.FirstBranchQuest[i].status == (int)QuestStatus.QUEST_STATUS_ACHIEVED);
                        bool bSendAwardAchi = (m_TutorialQuest.FirstBranchQuest[i].status == (int)QuestStatus.QUEST_STATUS_TAKE_AWARD);

                        m_TutorialQuest.FirstBranchQuest[i] = packet.quest;

                        if (!bSendFinishAchi && (packet.quest.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED))
                        {
                            lastFinishAchieID = packet.quest.id;
                        }
                        if (!bSendAwardAchi && (packet.quest.status == (int)QuestStatus.QUEST_STATUS_TAKE_AWARD))
                        {
                            lastAwardAchieID = packet.quest.id;
                        }

                        break;
                    }
                }
            }
            else if (_questtable.QuestType == (int)TutorialQuestType.SecondBranch)
            {
                for (int i = 0; i < m_TutorialQuest.SecondBranchQuest.Count; i++)
                {
                    if (packet.quest.id == m_TutorialQuest.SecondBranchQuest[i].id)
                    {
                        // Same steps again for the second branch.
                        bool bSendFinishAchi = (m_TutorialQuest.SecondBranchQuest[i].status == (int)QuestStatus.QUEST_STATUS_ACHIEVED);
                        bool bSendAwardAchi = (m_TutorialQuest.SecondBranchQuest[i].status == (int)QuestStatus.QUEST_STATUS_TAKE_AWARD);

                        m_TutorialQuest.SecondBranchQuest[i] = packet.quest;

                        if (!bSendFinishAchi && (packet.quest.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED))
                        {
                            lastFinishAchieID = packet.quest.id;
                        }
                        if (!bSendAwardAchi && (packet.quest.status == (int)QuestStatus.QUEST_STATUS_TAKE_AWARD))
                        {
                            lastAwardAchieID = packet.quest.id;
                        }

                        break;
                    }
                }
            }
        }

        // The point total is updated even when no quest was matched.
        if (packet.has_point)
        {
            m_TutorialQuest.point = packet.point;
        }

        // If the quest ball window is closed, its update effect is flagged for later instead.
        if (QuestBallWindow.Instance != null)
        {
            QuestBallWindow.Instance.HandleQuestUpdate();
        }
        else
        {
            QuestBallWindow.m_PlayUpdateEffect = true;
        }

         Obj_NPC _tNpcObj = null;

        if (GameManager.RunningScene == (int)eSceneType.UI_Scene_Compound)
        {
            _tNpcObj = ObjManager.GetObjNPCBySceneNPCID(1054); //炼金石头
        }

        // 成就处理
        if ((lastFinishAchieID != -1) && (packet.quest != null) && (packet.quest.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED))
        {
            // The completion popup is shown only for a quest that moved into ACHIEVED in this
            // packet.
            TutorialQuestCompleteWindow.ShowTutorial(lastFinishAchieID);
        }

        // 玩家设置位置（掉落物）
        if (TutorialManager.IsTutorialComplete(TutorialGroup.BreachQuest, 1) == false && m_TutorialQuest.quest != null)
        {
            // While tutorial BreachQuest step 1 is not complete, a claimed quest 40002 makes the
            // drop-list window open that tutorial step when it closes.
            for (int i = 0; i < m_TutorialQuest.quest.Count; i++)
            {
                if (m_TutorialQuest.quest[i].id == 40002 && m_TutorialQuest.quest[i].status == (int)QuestStatus.QUEST_STATUS_TAKE_AWARD)
                {
                    DropListWindow.m_TutorialGroupOnClose = TutorialGroup.BreachQuest;
                    DropListWindow.m_TutorialStepOnClose = 1;
                }
            }
        }
        if (GameManager.CurScene != null)
        {
            // Common NPCs are refreshed only when the current scene is a lobby, function or
            // real-time scene and is actually a LobbyScene.
            if (GameManager.CurScene.IsLobby() || GameManager.CurScene.IsFunctionScene() || GameManager.CurScene.IsRealTimeScene())
            {
                LobbyScene lobby = GameManager.CurScene as LobbyScene;
                if (lobby != null)
                {
                    lobby.RefreshCommonNPC();
                }
            }
        }
    }

    //包时间处理
    public void HandlePacket(ProtobufPacket.GC_TUTORIALQUEST_PHASE packet)
    {
        if (packet == null || m_TutorialQuest == null)
        {
            return;
        }

        // 阶段性奖励处理
        if (m_TutorialQuest.PhaseAwardTake == null)
        {
            // Creates the list if the proto left it null, so the in-place clear below never fails.
            m_TutorialQuest.PhaseAwardTake = new List<System.Int32>();
        }
        // The list contents are replaced in place. An empty or null packet list leaves it empty.
        m_TutorialQuest.PhaseAwardTake.Clear();
        if (packet.phaseAwardTake != null && packet.phaseAwardTake.Count > 0)
        {
            m_TutorialQuest.PhaseAwardTake.AddRange(packet.phaseAwardTake);
        }

        if (TutorialQuestRoot.Ins != null)
        {
            TutorialQuestRoot.Ins.Refresh();
        }

        // 炼金石头是否闪烁
        LobbyScene _tLobbyScene = GameManager.CurScene as LobbyScene;
        if (_tLobbyScene != null)
        {
            _tLobbyScene.RefreshCommonNPC();
        }
    }

    // 领取完后检查所有需求已经奖励是否达成
    public bool IsAllTutorialQuestFinish()
    {
        // Every main quest must be in TAKE_AWARD status.
        for (int i = 0; i < m_TutorialQuest.quest.Count; i++)
        {
            if (m_TutorialQuest.quest[i].status != (int)QuestStatus.QUEST_STATUS_TAKE_AWARD)
            {
                return false;
            }
        }

        var dicTable = TableManager.GetTutorialQuestPhase();

        // Every phase row (the first per key) must also be in PhaseAwardTake. An empty main list
        // with all phases taken gives true.
        foreach (var v in dicTable)
        {
            if (v.Value == null || v.Value.Count < 1)
            {
                continue;
            }
            Tab_TutorialQuestPhase tableItem = v.Value[0];
            if (tableItem == null)
            {
                continue;
            }
            if (!(m_TutorialQuest.PhaseAwardTake.Contains(tableItem.Id)))
            {
                return false;
            }
        }

        return true;
    }

    // 获取新手任务
    public ProtobufPacket._Quest GetTutorialQuest(int nQuestId, TutorialQuestType nType)
    {
        // Searches only the list for the given type and skips null entries. An unknown type or id
        // gives null.
        if (nType == TutorialQuestType.Main)
        {
            for (int i = 0; i < m_TutorialQuest.quest.Count; i++)
            {
                if (m_TutorialQuest.quest[i] == null)
                {
                    continue;
                }

                if (m_TutorialQuest.quest[i].id == nQuestId)
                {
                    return m_TutorialQuest.quest[i];
                }
            }
        }
        else if (nType == TutorialQuestType.FirstBranch)
        {
            for (int i = 0; i < m_TutorialQuest.FirstBranchQuest.Count; i++)
            {
                if (m_TutorialQuest.FirstBranchQuest[i] == null)
                {
                    continue;
                }

                if (m_TutorialQuest.FirstBranchQuest[i].id == nQuestId)
                {
                    return m_TutorialQuest.FirstBranchQuest[i];
                }
            }
        }
        else if (nType == TutorialQuestType.SecondBranch)
        {
            for (int i = 0; i < m_TutorialQuest.SecondBranchQuest.Count; i++)
            {
                if (m_TutorialQuest.SecondBranchQuest[i] == null)
                {
                    continue;
                }

                if (m_TutorialQuest.SecondBranchQuest[i].id == nQuestId)
                {
                    return m_TutorialQuest.SecondBranchQuest[i];
                }
            }
        }



        return null;
    }

    // 新手任务是否完成，包括领取奖励过了
    public bool IsTutorialQuestFinish(int nQuestId, TutorialQuestType nType)
    {
        // Finished means the quest is in TAKE_AWARD status.
        ProtobufPacket._Quest _tQuest = GetTutorialQuest(nQuestId, nType);
        if (_tQuest == null)
        {
            return false;
        }
        return _tQuest.status == ((int)QuestStatus.QUEST_STATUS_TAKE_AWARD);
    }

    // 是否可领取
    public bool IsTutorialQuestAward(int nQuestId, TutorialQuestType nType)
    {
        // Claimable means the quest is in ACHIEVED status, not yet TAKE_AWARD.
        ProtobufPacket._Quest _tQuest = GetTutorialQuest(nQuestId, nType);
        if (_tQuest == null)
        {
            return false;
        }
        return _tQuest.status == ((int)QuestStatus.QUEST_STATUS_ACHIEVED);
    }
    #endregion
    #region  player's 36个循环任务
    ProtobufPacket._CircleQuest m_CircleQuest = new ProtobufPacket._CircleQuest();

    public ProtobufPacket._CircleQuest CircleQuest { get { return m_CircleQuest; } }
    public void HandlePacket(ProtobufPacket.GC_CIRCLE_QUEST_SYNC packet)
    {
        // Without data the old object is kept, but the UI below is still refreshed.
        if (packet.has_data)
        {
            m_CircleQuest = packet.data;
        }

        if (CircleQuestRoot.Ins != null)
        {
            // 更新最大可领的活跃度
            CircleQuestRoot.Ins.UpdateUntakonAwark();

            // While the award window is open, only the untaken-award count is updated and the full
            // refresh is skipped.
            if (CircleQuestRoot.Ins.IsAwardWindowActive() == false)
            {
                CircleQuestRoot.Ins.Refresh();
                CircleQuestRoot.Ins.RefreshShareQuest();
            }
        }

    }

    public void HandlePacket(ProtobufPacket.GC_CIRCLE_QUEST_UPDATE packet)
    {
        if (packet.has_quest && m_CircleQuest != null)
        {
            // Replaces the quest list as a whole rather than merging by id.
            m_CircleQuest.quest = packet.quest;
        }

        if (CircleQuestRoot.Ins != null)
        {
            CircleQuestRoot.Ins.Refresh();
            CircleQuestRoot.Ins.RefreshShareQuest();
        }

    }

    #endregion
    #region 6大新手任务(循环任务)
    // 首次开启
    ProtobufPacket._TrainingQuest m_TrainingQuest = new ProtobufPacket._TrainingQuest();

    /// <summary>
    /// These read the current m_TrainingQuest on each access, so after a sync replaces that object
    /// they return the new lists.
    /// </summary>
    public System.Collections.Generic.List<ProtobufPacket._Quest> TrainingQuests { get { return m_TrainingQuest.Quests; } }
    public System.Collections.Generic.List<ProtobufPacket._Quest> TrainingSecondQuests { get { return m_TrainingQuest.SecondQuests; } }
    public System.Collections.Generic.List<ProtobufPacket._Quest> TrainingThirdQuests { get { return m_TrainingQuest.ThirdQuests; } }
    public System.Collections.Generic.List<ProtobufPacket._Quest> TrainingFourthQuests { get { return m_TrainingQuest.FourthQuests; } }
    public System.Collections.Generic.List<ProtobufPacket._Quest> TrainingFifthQuests { get { return m_TrainingQuest.FifhtQuests; } }
    public System.Collections.Generic.List<ProtobufPacket._Quest> TrainingSixthQuests { get { return m_TrainingQuest.SixthQuests; } }

    public ProtobufPacket._Quest GetTrainingQuest(int id)
    {
        // The table's QuestType picks which of the six lists to search. A missing table row, a
        // missing list or no match gives null.
        Tab_TrainingQuest table = TableManager.GetTrainingQuestByID(id, 0);
        if (table == null)
        {
            return null;
        }

        if (m_TrainingQuest == null)
        {
            return null;
        }

        if (table.QuestType == (int)TrainingQuestType.First)
        {
            if (m_TrainingQuest.Quests == null)
            {
                return null;
            }
            foreach (ProtobufPacket._Quest var in m_TrainingQuest.Quests)
            {
                if (var.id == id)
                {
                    return var;
                }
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Second)
        {
            if (m_TrainingQuest.SecondQuests == null)
            {
                return null;
            }
            foreach (ProtobufPacket._Quest var in m_TrainingQuest.SecondQuests)
            {
                if (var.id == id)
                {
                    return var;
                }
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Third)
        {
            if (m_TrainingQuest.ThirdQuests == null)
            {
                return null;
            }
            foreach (ProtobufPacket._Quest var in m_TrainingQuest.ThirdQuests)
            {
                if (var.id == id)
                {
                    return var;
                }
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Fourth)
        {
            if (m_TrainingQuest.FourthQuests == null)
            {
                return null;
            }
            foreach (ProtobufPacket._Quest var in m_TrainingQuest.FourthQuests)
            {
                if (var.id == id)
                {
                    return var;
                }
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Fifth)
        {
            if (m_TrainingQuest.FifhtQuests == null)
            {
                return null;
            }
            foreach (ProtobufPacket._Quest var in m_TrainingQuest.FifhtQuests)
            {
                if (var.id == id)
                {
                    return var;
                }
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Sixth)
        {
            if (m_TrainingQuest.SixthQuests == null)
            {
                return null;
            }
            foreach (ProtobufPacket._Quest var in m_TrainingQuest.SixthQuests)
            {
                if (var.id == id)
                {
                    return var;
                }
            }
        }

        return null;
    }

    public bool IsQuestOpen(int id)
    {
        Tab_TrainingQuest table = TableManager.GetTrainingQuestByID(id, 0);
        // Requires a table row and a hero level of at least RequireLevel.
        if (table == null || table.RequireLevel > PlayerHeroData.Level)
        {
            return false;
        }

        for (int i = 0; i < table.getPreQuestCount(); ++i)
        {
            int id1 = table.GetPreQuestbyIndex(i);
            // A -1 slot means no prerequisite and is skipped.
            if (id1 == -1)
            {
                continue;
            }

            // A prerequisite that is missing from the server data keeps the quest closed.
            ProtobufPacket._Quest var = GetTrainingQuest(id1);
            if (var == null)
            {
                return false;
            }

            bool bFinished = false;
            // Finish type 0 accepts ACHIEVED or TAKE_AWARD, type 1 accepts only TAKE_AWARD, and
            // any other type fails.
            switch (table.GetPreQuestFinTypebyIndex(i))
            {
                case 0:
                    bFinished = (var.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED
                        || var.status == (int)QuestStatus.QUEST_STATUS_TAKE_AWARD);
                    break;
                case 1:
                    bFinished = (var.status == (int)QuestStatus.QUEST_STATUS_TAKE_AWARD);
                    break;
            }
            if (bFinished == false)
            {
                return false;
            }
        }

        return true;
    }

    public bool HasTrainingFirstBegin()
    {
        // True if any of the six per-group preference flags is set.
        if (PlayerPreferenceData.bOpenTrainingFirstQuestRed
            || PlayerPreferenceData.bOpenTrainingSecondQuestRed
            || PlayerPreferenceData.bOpenTrainingThirdQuestRed
            || PlayerPreferenceData.bOpenTrainingFourthQuestRed
            || PlayerPreferenceData.bOpenTrainingFifthQuestRed
            || PlayerPreferenceData.bOpenTrainingSixthQuestRed)
        {
            return true;
        }

        return false;
    }

    //任务是否完成
    public bool HasTrainingQuestAward()
    {
        // True as soon as any of the six groups holds an ACHIEVED quest. The groups are checked in
        // order from first to sixth.
        if (HasTrainingFirstQuestAward())
        {
            return true;
        }

        if (HasTrainingSecondQuestAward())
        {
            return true;
        }

        if (HasTrainingThirdQuestAward())
        {
            return true;
        }

        if (HasTrainingFourthQuestAward())
        {
            return true;
        }

        if (HasTrainingFifthQuestAward())
        {
            return true;
        }

        if (HasTrainingSixthQuestAward())
        {
            return true;
        }

        return false;
    }

    public bool HasTrainingFirstQuestAward()
    {
        if (TrainingQuests == null)
        {
            return false;
        }

        // Only ACHIEVED counts. Quests already in TAKE_AWARD do not.
        foreach (ProtobufPacket._Quest var in TrainingQuests)
        {
            if (var.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED)
            {
                return true;
            }
        }

        return false;
    }

    public bool HasTrainingSecondQuestAward()
    {
        if (TrainingSecondQuests == null)
        {
            return false;
        }

        foreach (ProtobufPacket._Quest var in TrainingSecondQuests)
        {
            if (var.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED)
            {
                return true;
            }
        }

        return false;
    }

    public bool HasTrainingThirdQuestAward()
    {
        if (TrainingThirdQuests == null)
        {
            return false;
        }

        foreach (ProtobufPacket._Quest var in TrainingThirdQuests)
        {
            if (var.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED)
            {
                return true;
            }
        }

        return false;
    }

    public bool HasTrainingFourthQuestAward()
    {
        if (TrainingFourthQuests == null)
        {
            return false;
        }

        foreach (ProtobufPacket._Quest var in TrainingFourthQuests)
        {
            if (var.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED)
            {
                return true;
            }
        }

        return false;
    }

    public bool HasTrainingFifthQuestAward()
    {
        if (TrainingFifthQuests == null)
        {
            return false;
        }

        foreach (ProtobufPacket._Quest var in TrainingFifthQuests)
        {
            if (var.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED)
            {
                return true;
            }
        }

        return false;
    }

    public bool HasTrainingSixthQuestAward()
    {
        if (TrainingSixthQuests == null)
        {
            return false;
        }

        foreach (ProtobufPacket._Quest var in TrainingSixthQuests)
        {
            if (var.status == (int)QuestStatus.QUEST_STATUS_ACHIEVED)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 返回是否具有没有州成、周期的任务
    /// </summary>
    /// <returns></returns>
    public bool HasTrainingQuestNotFinish(int type)
    {
        // 过滤服务器没有下发的新任务类型
        int _num = 0;
        // Counts the table rows (the first per key) of this type to compare with what the server
        // sent.
        var dicTable = TableManager.GetTrainingQuest();
        foreach (var tTable in dicTable)
        {
            var _itemQuest = tTable.Value;

            if (_itemQuest != null && _itemQuest.Count > 0 && _itemQuest[0] != null)
            {
                if (_itemQuest[0].QuestType == type)
                {
                    _num++;
                }
            }
        }

        List<ProtobufPacket._Quest> _questList = GetQuests(type);

        // A group with no server list counts as unfinished.
        if (_questList == null)
        {
            return true;
        }

        // Fewer server quests than table rows counts as unfinished; for example, 8 in the table
        // and 6 received.
        if (_num > _questList.Count)
        {
            return true;
        }

        foreach (ProtobufPacket._Quest var in _questList)
        {
            // Relies on the enum order: any status below TAKE_AWARD is unfinished.
            if (var.status < (int)QuestStatus.QUEST_STATUS_TAKE_AWARD)
            {
                return true;
            }
        }

        return false;
    }

    public bool HasTrainingQuestNotFinish(TrainingQuestType type)
    {
        return HasTrainingQuestNotFinish((int)type);
    }

    public bool GetAllTrainingQuestAward()
    {
        // True only when none of the six groups has an unfinished quest.
        if (HasTrainingQuestNotFinish(TrainingQuestType.First))
        {
            return false;
        }

        if (HasTrainingQuestNotFinish(TrainingQuestType.Second))
        {
            return false;
        }

        if (HasTrainingQuestNotFinish(TrainingQuestType.Third))
        {
            return false;
        }

        if (HasTrainingQuestNotFinish(TrainingQuestType.Fourth))
        {
            return false;
        }

        if (HasTrainingQuestNotFinish(TrainingQuestType.Fifth))
        {
            return false;
        }

        if (HasTrainingQuestNotFinish(TrainingQuestType.Sixth))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// A static debug switch. Both Output methods return immediately while it is false.
    /// </summary>
    private static bool ms_TrainingDebug = false;

    public List<ProtobufPacket._Quest> GetQuests(int type)
    {
        List<ProtobufPacket._Quest> questList = null;
        // Reads the global pool's lists, not necessarily this instance's. An unknown type gives
        // null.
        if (type == (int)TrainingQuestType.First)
        {
            questList = GameManager.PlayerDataPool.TrainingQuests;
        }
        else if (type == (int)TrainingQuestType.Second)
        {
            questList = GameManager.PlayerDataPool.TrainingSecondQuests;
        }
        else if (type == (int)TrainingQuestType.Third)
        {
            questList = GameManager.PlayerDataPool.TrainingThirdQuests;
        }
        else if (type == (int)TrainingQuestType.Fourth)
        {
            questList = GameManager.PlayerDataPool.TrainingFourthQuests;
        }
        else if (type == (int)TrainingQuestType.Fifth)
        {
            questList = GameManager.PlayerDataPool.TrainingFifthQuests;
        }
        else if (type == (int)TrainingQuestType.Sixth)
        {
            questList = GameManager.PlayerDataPool.TrainingSixthQuests;
        }

        return questList;
    }

    public List<ProtobufPacket._Quest> GetQuests(TrainingQuestType type)
    {
        return GetQuests((int)type);
    }

    public delegate void DelOnSyncTrainingQuest(ProtobufPacket._TrainingQuest trainingQuest);
    DelOnSyncTrainingQuest mDelOnSyncTrainingQuest = null;
    /// <summary>
    /// Write-only static properties. Assigning a handler adds it to, or removes it from, the
    /// current global pool's instance delegate. Nothing happens when no pool exists. Because the
    /// delegate is instance state, a new PlayerData starts with no handlers.
    /// </summary>
    public static DelOnSyncTrainingQuest DelOnSyncTrainingQuest_Add
    {
        set
        {
            if (GameManager.PlayerDataPool == null)
            {
                return;
            }
            GameManager.PlayerDataPool.mDelOnSyncTrainingQuest += value;
        }
    }
    public static DelOnSyncTrainingQuest DelOnSyncTrainingQuest_Del
    {
        set
        {
            if (GameManager.PlayerDataPool == null)
            {
                return;
            }
            GameManager.PlayerDataPool.mDelOnSyncTrainingQuest -= value;
        }
    }
    public void HandlePacket(ProtobufPacket.GC_SYNC_TRAINING_QUEST packet)
    {
        if (packet == null)
        {
            return;
        }

        // The whole training set is replaced by the packet's object, logged when debugging, then
        // passed to subscribers.
        m_TrainingQuest = packet.TrainingQuests;

        OutputTrainingQuests(m_TrainingQuest.Quests);
        OutputTrainingQuests(m_TrainingQuest.SecondQuests);
        OutputTrainingQuests(m_TrainingQuest.ThirdQuests);
        OutputTrainingQuests(m_TrainingQuest.FourthQuests);

        if (mDelOnSyncTrainingQuest != null)
        {
            mDelOnSyncTrainingQuest(m_TrainingQuest);
        }

    }


    public delegate void DelOnUpdateTrainingQuest(ProtobufPacket._Quest quest);
    DelOnUpdateTrainingQuest mDelOnUpdateTrainingQuest = null;
    public static DelOnUpdateTrainingQuest DelOnUpdateTrainingQuest_Add
    {
        set
        {
            if (GameManager.PlayerDataPool == null)
            {
                return;
            }
            GameManager.PlayerDataPool.mDelOnUpdateTrainingQuest += value;
        }
    }
    public static DelOnUpdateTrainingQuest DelOnUpdateTrainingQuest_Del
    {
        set
        {
            if (GameManager.PlayerDataPool == null)
            {
                return;
            }
            GameManager.PlayerDataPool.mDelOnUpdateTrainingQuest -= value;
        }
    }
    public void HandlePacket(ProtobufPacket.GC_UPDATE_TRAINING_QUEST packet)
    {
        if (packet == null || packet.Quest == null)
        {
            return;
        }

        // Quests without a table row are dropped.
        Tab_TrainingQuest table = TableManager.GetTrainingQuestByID(packet.Quest.id, 0);
        if (table == null)
        {
            return;
        }
        // Each group is upserted the same way: the entry with the same id is replaced, otherwise
        // the quest is appended.
        if (table.QuestType == (int)TrainingQuestType.First)
        {
            bool bSwitch = false;
            for (int i = 0; i < m_TrainingQuest.Quests.Count; i++)
            {
                if (m_TrainingQuest.Quests[i].id == packet.Quest.id)
                {
                    m_TrainingQuest.Quests[i] = packet.Quest;
                    bSwitch = true;
                    break;
                }
            }

            if (bSwitch == false)
            {
                m_TrainingQuest.Quests.Add(packet.Quest);
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Second)
        {
            bool bSwitch = false;
            for (int i = 0; i < m_TrainingQuest.SecondQuests.Count; i++)
            {
                if (m_TrainingQuest.SecondQuests[i].id == packet.Quest.id)
                {
                    m_TrainingQuest.SecondQuests[i] = packet.Quest;
                    bSwitch = true;
                    break;
                }
            }
            if (bSwitch == false)
            {
                m_TrainingQuest.SecondQuests.Add(packet.Quest);
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Third)
        {
            bool bSwitch = false;
            for (int i = 0; i < m_TrainingQuest.ThirdQuests.Count; i++)
            {
                if (m_TrainingQuest.ThirdQuests[i].id == packet.Quest.id)
                {
                    m_TrainingQuest.ThirdQuests[i] = packet.Quest;
                    bSwitch = true;
                    break;
                }
            }
            if (bSwitch == false)
            {
                m_TrainingQuest.ThirdQuests.Add(packet.Quest);
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Fourth)
        {
            bool bSwitch = false;
            for (int i = 0; i < m_TrainingQuest.FourthQuests.Count; i++)
            {
                if (m_TrainingQuest.FourthQuests[i].id == packet.Quest.id)
                {
                    m_TrainingQuest.FourthQuests[i] = packet.Quest;
                    bSwitch = true;
                    break;
                }
            }
            if (bSwitch == false)
            {
                m_TrainingQuest.FourthQuests.Add(packet.Quest);
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Fifth)
        {
            bool bSwitch = false;
            for (int i = 0; i < m_TrainingQuest.FifhtQuests.Count; i++)
            {
                if (m_TrainingQuest.FifhtQuests[i].id == packet.Quest.id)
                {
                    m_TrainingQuest.FifhtQuests[i] = packet.Quest;
                    bSwitch = true;
                    break;
                }
            }
            if (bSwitch == false)
            {
                m_TrainingQuest.FifhtQuests.Add(packet.Quest);
            }
        }
        else if (table.QuestType == (int)TrainingQuestType.Sixth)
        {
            bool bSwitch = false;
            for (int i = 0; i < m_TrainingQuest.SixthQuests.Count; i++)
            {
                if (m_TrainingQuest.SixthQuests[i].id == packet.Quest.id)
                {
                    m_TrainingQuest.SixthQuests[i] = packet.Quest;
                    bSwitch = true;
                    break;
                }
            }
            if (bSwitch == false)
            {
                m_TrainingQuest.SixthQuests.Add(packet.Quest);
            }
        }

        // Logged with a separator line, then the single updated quest is passed to update
        // subscribers.
        OutputTrainingQuest(packet.Quest, true);

        if (mDelOnUpdateTrainingQuest != null)
        {
            mDelOnUpdateTrainingQuest(packet.Quest);
        }
    }

    public static void SendTrainingQuestAward(int id)
    {
        // Sends the claim only. Status changes arrive later through GC_UPDATE_TRAINING_QUEST.
        CG_TRAINING_QUEST_GET_AWARD_PAK packet = new CG_TRAINING_QUEST_GET_AWARD_PAK();
        packet.data.QuestID = id;
        packet.SendPacket();
    }

    public static void OutputTrainingQuest(ProtobufPacket._Quest quest, bool split)
    {
        if (!ms_TrainingDebug)
        {
            return;
        }

        if (split)
        {
            LogModule.WarningLog("==========================");
        }

        // Falls back to a placeholder name when the table has no row, so the log line is still
        // printed.
        string shortName = "not fount";
        Tab_TrainingQuest table = TableManager.GetTrainingQuestByID(quest.id, 0);
        if (table != null)
        {
            shortName = table.ShortName;
        }

        LogModule.WarningLog(string.Format("{0}\t{1}\t{2}\tprogress {3}", quest.id, shortName, (QuestStatus)quest.status, quest.progress));
    }

    public static void OutputTrainingQuests(List<ProtobufPacket._Quest> quests)
    {
        if (!ms_TrainingDebug)
        {
            return;
        }

        LogModule.WarningLog("==========================");
        // Assumes a non-null list once debugging is on.
        foreach (ProtobufPacket._Quest quest in quests)
        {
            OutputTrainingQuest(quest, false);
        }
    }


    #endregion


    #region 竞技场数据相关
    ArenaData m_PlayerArenaData = new ArenaData();
    /// <summary>
    /// 角色竞技场数据
    /// </summary>
    public ArenaData PlayerArenaData { get { return m_PlayerArenaData; } }
    #endregion

    #region 玩家RealTime移动模式
    bool m_IsRTMoveMode = false;
    public bool IsRTMoveMode { get { return m_IsRTMoveMode; } }
    /// <summary>
    /// 进入RealTime移动模式
    /// </summary>
    public void EnterRTMoveMode()
    {
        // The local flag is set before the server is told, using the current scene id.
        m_IsRTMoveMode = true;

        //通知服务端进入移动状态
        CG_RT_SWITH_MODE_PAK pak = new CG_RT_SWITH_MODE_PAK();
        pak.data.rtmode = true;
        pak.data.sceneid = GameManager.RunningScene;
        pak.SendPacket();
    }
    /// <summary>
    /// 离开RealTime移动模式
    /// </summary>
    public void LeaveRTMoveMode()
    {
        m_IsRTMoveMode = false;

        //通知服务端停止移动状态
        CG_RT_SWITH_MODE_PAK pak = new CG_RT_SWITH_MODE_PAK();
        // Leaving sends scene id -1 along with the mode flag.
        pak.data.rtmode = false;
        pak.data.sceneid = -1;
        pak.SendPacket();
    }
    /// <summary>
    /// 根据协议修改主角位置
    /// </summary>
    /// <param name="pak"></param>
    public void UpdateRTPos(ProtobufPacket.GC_RT_UPDATE_MAINPLAYER_POS pak)
    {
        if (pak == null)
            return;

        this.OnUpdateRTPos(pak.posx, pak.posz, pak.facedir);
    }
    /// <summary>
    /// 根据传入参数修改主角位置(傀儡的动作也会被修改)
    /// </summary>
    /// <param name="fPosX"></param>
    /// <param name="fPosZ"></param>
    /// <param name="fFaceDir"></param>
    public void OnUpdateRTPos(float fPosX, float fPosZ, float fFaceDir)
    {
        // Position updates are ignored outside RT move mode. The flag is read from the global
        // pool.
        if (GameManager.PlayerDataPool.IsRTMoveMode == false)
        {
            return;
        }

        if (ObjManager.MainPlayer != null)
        {
            Vector3 v = new Vector3(fPosX, 0, fPosZ);
            bool result = false;
            // The terrain lookup only decides whether to move. The raw X and Z are applied, not
            // the adjusted vector.
            v = Scene.GetTerrainPosition(v, out result, true);

            if (result)
            {
                ObjManager.ForceSetObjPos(ObjManager.MainPlayer, fPosX, fPosZ, 0);
                ObjManager.MainPlayer.ObjTransform.rotation = Utils.DirServerToClient(fFaceDir);

                // The summoned card is moved to the same spot, and its movement state is reset.
                if (ObjManager.MainPlayer.CallCard != null)
                {
                    ObjManager.ForceSetObjPos(ObjManager.MainPlayer.CallCard, fPosX, fPosZ, 0);
                    ObjManager.MainPlayer.CallCard.IsMoving = false;
                    ObjManager.MainPlayer.CallCard.MoveBeginPos = true;
                }
            }
        }
    }
    #endregion

    #region 英雄副本(TowerScene)
    TowerData m_TowerData = new TowerData();
    public TowerData TowerData { get { return m_TowerData; } }
    #endregion

    #region 邂逅信物(CardLoveTokenScene)
    CardLoveBag m_CardLoveBag = new CardLoveBag();
    public CardLoveBag CardLoveBag { get { return m_CardLoveBag; } }
    CardLoveBond m_CardLoveBond = new CardLoveBond();
    public CardLoveBond CardLoveBond { get { return m_CardLoveBond; } }
    #endregion

    #region 藏宝阁
    public bool IsOpenTreasure;
    TreasureMapSystem treasureMap = new TreasureMapSystem();
    public TreasureMapSystem TreasureMap { get { return treasureMap; } }
    #endregion

    #region 伊甸园
    Yard m_YardData = new Yard();
    public Yard YardData { get { return m_YardData; } }
    public _Yard m_Login_ProtoYard;
    public bool IsYardProdRedShow()
    {
        // Shows a red dot when a product id is set and its FinishTime is not after the current
        // server time.
        _YardProd prod = YardData.MyProtoYard.YardProd;
        if (prod == null) return false;
        if (prod.ProdId <= 0 || prod.FinishTime - GameManager.ServerAnsiTime > 0)
            return false;
        return true;
    }
    public bool IsYardNoteRedPoint()
    {
        return m_YardData.IsNoteRedPoint;
    }
    #endregion

    #region 照片
    PhotoData m_PhotoData = new PhotoData();
    public PhotoData PhotoData { get { return m_PhotoData; } }

    #endregion

    #region 染色系统

    public DyeColorItemData dyeColorData
    {
        get;
        private set;
    }

    #endregion

    #region 角色幻化

    /// <summary>
    /// -1 means no mask. IsRoleMasking tests this value.
    /// </summary>
    int m_roleMaskModelId = -1;
    public int RoleMaskModelId
    {
        get { return m_roleMaskModelId; }
        set
        {
            // The setter mirrors the value onto the main player object when it exists.
            m_roleMaskModelId = value;
            if (ObjManager.MainPlayer!=null)
            {
                ObjManager.MainPlayer.RoleMaskModelId = value;
            }
        }
    }
    long m_roleMaskLeftTime = -1;
    public long RoleMaskLeftTime
    {
        get { return m_roleMaskLeftTime; }
        set { m_roleMaskLeftTime = value; }
    }
    public void RoleMaskStart(int roleMaskModeId, long delayTime)
    {
        RoleMaskModelId = roleMaskModeId;
        m_roleMaskLeftTime = delayTime;
        // Any relax animation is stopped before the model swap. The masked model is then loaded
        // with dye -1 and no hang pieces.
        Obj_Player player = ObjManager.MainPlayer;
        if (null != player)
        {
            if (player.IsRelaxWithCard)
            {
                player.StopRelaxAnimWithCard();
            }
            else if (player.IsRelaxWithHero)
            {
                player.StopRelaxAnimWithHero();
            }
            player.UpdatePlayerModel(m_roleMaskModelId, -1, null);
        }
        MainUI.RefreshActionOperateUI();
    }

    /// <summary>
    /// 外部调用接口，注意判空
    /// </summary>
    public void CheckAndStopRoleMask(bool bForceStop=true)
    {
        // The server is always asked to stop. The local model is restored immediately only when
        // bForceStop is true.
        if (IsRoleMasking)
        {
            RoleMaskStopAsk();

            if (bForceStop)
            {
                GameManager.PlayerDataPool.RoleMaskStop();
            }
        }        
    }

    public void RoleMaskStopAsk()
    {
        CG_ROLEMASK_STOP_PAK pak = new CG_ROLEMASK_STOP_PAK();
        pak.SendPacket();
    }

    public void RoleMaskStop()
    {
        // Clearing the id first makes IsRoleMasking false before the model is restored.
        RoleMaskModelId = -1;
        Obj_Player player = ObjManager.MainPlayer;
        if (null != player)
        {
            // 先取出角色英雄时使用的模型
            Hero curHero = PlayerHeroData.GetCurHero();
            if (null != curHero)
            {
                // Restores the current hero's model, dye and hang pieces, skipping the reload when
                // the player already shows that model.
                int modelId = curHero.GetCharModelId();
                // 检测角色主模型是否跟英雄时使用的相同，如果一样则跳过
                if (modelId != player.ModelID)
                {
                    int dyeId = curHero.DyeColorID;
                    Dictionary<int, int> hangPieces = new Dictionary<int, int>();
                    hangPieces = curHero.HangPieceSlot.HangPieceDic;                        
                    player.UpdatePlayerModel(modelId, dyeId, hangPieces);
                }
            }
        }
        MainUI.RefreshActionOperateUI();
    }


    public bool IsRoleMasking
    {
        get { return !(-1 == m_roleMaskModelId); }
    }

    #endregion

    #region SocialSpaceData

    public Dictionary<ulong, SocialSpaceData> SocialSpaceDataDict = new Dictionary<ulong, SocialSpaceData>();
    private string m_SocialSpaceUrl = string.Empty;
    public string SocialSpaceUrl
    {
        get { return m_SocialSpaceUrl; }
        set { m_SocialSpaceUrl = value; }
    }

    #endregion

    #region 七日活动逻辑
    SevenDayActivity m_SevenDayActivity = new SevenDayActivity();
    public SevenDayActivity SevenDayActivity
    {
        get { return m_SevenDayActivity; }
    }
    #endregion

    #region 反作弊
    bool m_IsShieldPlayer = false;
    public bool IsShieldPlayer
    {
        get { return m_IsShieldPlayer; }
        set { m_IsShieldPlayer = value; }
    }
    #endregion

    #region 预解锁系统
    public List<Tab_PreLock> m_PreList = new List<Tab_PreLock>();
    private List<Tab_PreLock> m_PreAnimList = new List<Tab_PreLock>();
    public int CurPreId
    {
        get
        {
            // The head of the pending list, which is sorted by priority. -1 when the list is
            // empty.
            if (m_PreList != null && m_PreList.Count > 0)
            {
                return m_PreList[0].Id;
            }
            return -1;
        }
    }
    public int CurPreAnimId
    {
        get
        {
            if (m_PreAnimList != null && m_PreAnimList.Count > 0)
            {
                return m_PreAnimList[0].Id;
            }
            return -1;
        }
    }
    public void UpdatePreUnLockFunc()
    {

        // Step one: entries that are now unlocked leave m_PreList. Only the current head can join
        // the animation queue, and only if its id is not yet recorded as played.
        List<Tab_PreLock> _DealComplList = new List<Tab_PreLock>();
        for (int i = 0; i < m_PreList.Count; i++)
        {
            if (TutorialManager.IsFunctionUnlock(m_PreList[i].Id))
            {
                Tab_PreLock table = m_PreList[i];
                // CurPreId reads m_PreList[0], which does not change during this loop, so at most
                // the first entry is queued for animation.
                if (!isPlayPreUnlock(m_PreList[i].Id) && CurPreId == table.Id)
                {
                    m_PreAnimList.Add(table);
                    _DealComplList.Add(table);                 
                    if (MainUI.Ins != null)
                    {                       
                        MainUI.Ins.RefreshPreUnlockBtn();
                    }
                }
                else
                {
                    _DealComplList.Add(table);
                }
            }
        }

        // 去除全部处理后的数据
        for (int i = 0; i < _DealComplList.Count; i++)
        {
            // Removal happens after the loop so that indexes do not shift while iterating.
            m_PreList.Remove(_DealComplList[i]);
        }

        // 添加没解锁的数据
        var dicTable = TableManager.GetPreLock();
        foreach (var key in dicTable)
        {
            if (key.Value == null || key.Value.Count <= 0)
            {
                continue;
            }

            // Step two: every table row marked for pre-unlock, reached by the hero level and still
            // locked, is added once.
            if (key.Value[0] != null &&
                key.Value[0].IsPreUnLock != (int)(PreUnLockType.Not_PreUnLock)
                && GameManager.PlayerDataPool.PlayerHeroData.Level >= key.Value[0].PreReqLevel
                && !TutorialManager.IsFunctionUnlock(key.Value[0].Id) && !m_PreList.Contains(key.Value[0]))
            {
                m_PreList.Add(key.Value[0]);
            }
        }

        // 对数据排序 
        m_PreList.Sort(delegate(Tab_PreLock a, Tab_PreLock b)
              {
                  // Null entries compare equal to anything. A higher Priority sorts first.
                  // List.Sort is not stable, so entries with equal priority may change order
                  // between calls.
                  if (a == null)
                  {
                      return 0;
                  }

                  if (b == null)
                  {
                      return 0;
                  }

                  if (a.Priority > b.Priority)
                  {
                      return -1;
                  }

                  if (a.Priority < b.Priority)
                  {
                      return 1;
                  }

                  return 0;
              });

        // Refreshes the UI after the sort, so the button shows the new head.
        if (MainUI.Ins != null)
        {
            MainUI.Ins.RefreshPreUnlockBtn();
        }
    }

    /// <summary>
    /// 移除已播放的动画数据
    /// </summary>
    public void RemoveAnimByPreId()
    {
        if (m_PreAnimList != null && m_PreAnimList.Count > 0)
        {
            List<int> _IntList = new List<int>();
            _IntList.Clear();
            // The preference value is a string of ids separated by ';'. It is parsed, extended and
            // written back.
            string _IntStrList = PlayerPreferenceData.PreUnLockFuncId;
            string[] _Slist = _IntStrList.Split(';');
            for (int i = 0; i < _Slist.Length; i++)
            {               
                int _Pid = -1;
                if (int.TryParse(_Slist[i], out _Pid))
                {
                    _IntList.Add(_Pid);
                }
            }
            // The head animation id is appended without removing duplicates. The string is rebuilt
            // from the parsed ints, so unparsable parts are dropped and a trailing ';' is written.
            // For example, "5;9;" plus id 12 becomes "5;9;12;".
            _IntList.Add(m_PreAnimList[0].Id);
            StringBuilder _BuildStr = new StringBuilder();
            for (int i = 0; i < _IntList.Count; i++)
            {
                _BuildStr.Append(_IntList[i]).Append(";");
            }
            PlayerPreferenceData.PreUnLockFuncId = _BuildStr.ToString();
            // The animation is dequeued only after its id has been saved.
            m_PreAnimList.RemoveAt(0);
        }
    }

    public bool isPlayPreUnlock(int PreId)
    {
        string _IntStrList = PlayerPreferenceData.PreUnLockFuncId;
        // Parses the same string that RemoveAnimByPreId writes. Empty parts fail to parse and are
        // skipped.
        string[] _Slist = _IntStrList.Split(';');
        for (int i = 0; i < _Slist.Length; i++)
        {
            int _Pid = -1;
            if (int.TryParse(_Slist[i], out _Pid))
            {
                if (_Pid == PreId)
                {
                    return true;
                }
            }
        }
        return false;
    }
    #endregion

    #region 15级基金
    LevelFund levelFund = new LevelFund();
    public LevelFund Fund { get { return levelFund; } }
    #endregion

    #region 第二充值系统
    PayAward payAward = new PayAward();
    public PayAward PayAwardSys { get { return payAward; } }
    #endregion

    #region 达成等级礼包
    List<int> m_LevelAwardFlag = new List<int>();

    public bool IsLevelAwardFlag(int nLevel)
    {
        // A linear Contains over the claimed levels.
        if (m_LevelAwardFlag.Contains(nLevel))
        {
            return true;
        }
        return false;
    }

    public void HandlePacket(ProtobufPacket.GC_LEVEL_AWARD packet)
    {
        if (packet == null)
        {
            return;
        }
        // A single update adds the level once when AwardFlag is set, otherwise removes it.
        // Listeners are notified in both cases.
        if (packet.AwardFlag)
        {
            if (!m_LevelAwardFlag.Contains(packet.Level))
            {
                m_LevelAwardFlag.Add(packet.Level);
            }
        }
        else
        {
            m_LevelAwardFlag.Remove(packet.Level);
        }

        if (UIDelegate.OnUpdateLevelAward != null)
        {
            UIDelegate.OnUpdateLevelAward();
        }
    }

    public void HandlePacket(ProtobufPacket.GC_SYNC_LEVEL_AWARD packet)
    {
        if (packet == null)
        {
            return;
        }
        m_LevelAwardFlag.Clear();
        for (int i = 0; i < packet.levelAwardFlag.Count; i++)
        {
            // A full sync stores each received value plus one, so 0 becomes level 1, while single
            // updates use packet.Level unchanged.
            m_LevelAwardFlag.Add(packet.levelAwardFlag[i] + 1);
        }
    }

    public bool IsHaveLevelAward()
    {
        if (!GlobeVar._GameConfig.IsLevelAwardOpen)
        {
            return false;
        }
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlock.Levelaward) == false)
        {
            return false;
        }
        // True when some award level at or below the hero level is unclaimed. For example, at hero
        // level 20 with keys 10, 20 and 30, an unclaimed 20 counts and 30 does not.
        foreach (KeyValuePair<int, List<Tab_LevelAward>> table in TableManager.GetLevelAward())
        {
            if (PlayerHeroData.Level >= table.Key)
            {
                if (IsLevelAwardFlag(table.Key) == false)
                {
                    return true;
                }
            }
        }

        return false;
    }

    public bool IsAllLevelAward()
    {
        // True only when every table level is claimed. An empty table gives true.
        foreach (KeyValuePair<int, List<Tab_LevelAward>> table in TableManager.GetLevelAward())
        {
            if (IsLevelAwardFlag(table.Key) == false)
            {
                return false;
            }
        }
        return true;
    }
    public bool IsLevelAwardCanShow()
    {
        if (!GlobeVar._GameConfig.IsLevelAwardOpen)
        {
            return false;
        }
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlock.Levelaward) == false)
        {
            return false;
        }
        if (GameManager.PlayerDataPool.IsAllLevelAward())
        {
            return false;
        }
        return true;
    }
    #endregion

    #region 充值卡
    Dictionary<int, _DBRechargeCard> m_RechageCards = new Dictionary<int, _DBRechargeCard>();

    public void HandlePacket(ProtobufPacket.GC_SYNC_RECHARGE_CARD packet)
    {
        if (packet == null)
        {
            return;
        }

        // A merge, not a replace: cards in the packet overwrite or add by DataId, and cards
        // missing from the packet stay.
        for (int i = 0; i < packet.RechageCards.Count; i++)
        {
            if (m_RechageCards.ContainsKey(packet.RechageCards[i].DataId))
            {
                m_RechageCards[packet.RechageCards[i].DataId] = packet.RechageCards[i];
            }
            else
            {
                m_RechageCards.Add(packet.RechageCards[i].DataId, packet.RechageCards[i]);
            }
        }
    }

    public _DBRechargeCard GetRechargeCard(int nId)
    {
        // Returns null for an id that has not been synced.
        if (m_RechageCards.ContainsKey(nId))
        {
            return m_RechageCards[nId];
        }
        return null;
    }

    // 返回充值卡剩余天数
    public int GetRechargeCardValidDay(_DBRechargeCard rechargeCard)
    {
        // Gives 0 for no card, no expiry, or an expiry already reached by server time.
        if (rechargeCard == null)
        {
            return 0;
        }
        if (rechargeCard.ExpireTime <= 0)
        {
            return 0;
        }
        if (GameManager.ServerAnsiTime >= rechargeCard.ExpireTime)
        {
            return 0;
        }

        DateTime _ExpireTime = Utils.GetServerAnsiDateTime(rechargeCard.ExpireTime);
        DateTime _CurTime = Utils.GetServerDateTime();

        // Days left are rounded up; for example, 1.2 days gives 2.
        return (int)Mathf.CeilToInt((float)(_ExpireTime - _CurTime).TotalDays);
    }

    // 是否有每日领奖
    public bool IsHaveRechargeCardAward()
    {
        if (!GlobeVar._GameConfig.m_bIsRechargeCardAwardOpen)
        {
            return false;
        }
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlock.RechargeCard) == false)
        {
            return false;
        }
        int _CurDay = UIRechargeCard.GetCurDay();
        foreach (KeyValuePair<int, _DBRechargeCard> table in m_RechageCards)
        {
            // Claimable when a card still has days left and its LastAwardTime is earlier than
            // UIRechargeCard.GetCurDay().
            if (GetRechargeCardValidDay(table.Value) > 0 && table.Value.LastAwardTime < _CurDay)
            {
                return true;
            }
        }

        return false;
    }

    // 充值卡是否能点开
    public bool IsRechargeCardCanShow()
    {
        // The function must be unlocked. After that the card view shows when week or month card
        // sales are open, otherwise only when daily awards are on and some card still has days
        // left.
        if (TutorialManager.IsFunctionUnlock((int)FunctionUnlock.RechargeCard) == false)
        {
            return false;
        }
        if (GlobeVar._GameConfig.m_bIsWeekCardOpen || GlobeVar._GameConfig.m_bIsMonthCardOpen)
        {
            return true;
        }
        if (!GlobeVar._GameConfig.m_bIsRechargeCardAwardOpen)
        {
            return false;
        }
        if (GlobeVar._GameConfig.m_bIsRechargeCardAwardOpen)
        {
            foreach (KeyValuePair<int, _DBRechargeCard> table in m_RechageCards)
            {
                if (GetRechargeCardValidDay(table.Value) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        return true;
    }

    // 购买充值卡
    public bool CanBuyRechargeCard(int nCommondityId, bool bTips)
    {
        if (!IsRechargeCard(nCommondityId))
        {
            return false;
        }

        // Commodity 12 is gated by the week-card switch. The other recharge card id, 11, is gated
        // by the month-card switch.
        bool bIsOpen = (nCommondityId == 12) ? GlobeVar._GameConfig.m_bIsWeekCardOpen : GlobeVar._GameConfig.m_bIsMonthCardOpen;
        if (!bIsOpen)
        {
            if (bTips)
            {
                Utils.CenterNotice(8238, false);
            }

            return false;
        }

        Tab_RechargeShop rechargeShopTab = TableManager.GetRechargeShopByID(nCommondityId, 0);
        if (rechargeShopTab == null)
        {
            return false;
        }

        Tab_RechargeCard rechargeCardTab = TableManager.GetRechargeCardByID(rechargeShopTab.ItemId, 0);
        if (rechargeCardTab == null)
        {
            return false;
        }

        // The card record is keyed by the shop row's ItemId, not by the commodity id.
        _DBRechargeCard dbRechargeCard = GetRechargeCard(rechargeShopTab.ItemId);
        int nValidDay = GameManager.PlayerDataPool.GetRechargeCardValidDay(dbRechargeCard);

        // Buying is refused while the days left exceed BuyLimitDays; for example, a limit of 7
        // with 10 days left.
        if (nValidDay > rechargeCardTab.BuyLimitDays)
        {
            if (bTips)
            {
                Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8786}", rechargeCardTab.BuyLimitDays), false);
            }
            return false;
        }

        // For commodity 11 with days left, a missing record or a LastAwardTime before today
        // refuses the purchase.
        if (nCommondityId == 11 && nValidDay > 0)
        {
            if (dbRechargeCard == null || dbRechargeCard.LastAwardTime < UIRechargeCard.GetCurDay())
            {
                if (bTips)
                {
                    Utils.CenterNotice(8788, false);
                }
                return false;
            }
        }

        return true;
    }

    public bool IsRechargeCard(int nCommondityId, ProtobufPacket.SHOP_TYPE ShopType = ProtobufPacket.SHOP_TYPE.SHOP_TYPE_RECHARGE)
    {
        if (ShopType != ProtobufPacket.SHOP_TYPE.SHOP_TYPE_RECHARGE)
        {
            return false;
        }

        // Only ids 11 and 12 count, and only for the recharge shop type.
        if (nCommondityId == 12 || nCommondityId == 11)
        {
            return true;
        }

        return false;
    }
    #endregion

    // MSDK部分 用变量暂存，等联系服务器后传过去
    #region MSDK
    int m_QQSVipEndTime = -1;
    public int QQSVipEndTime
    {
        get
        {
            return m_QQSVipEndTime;
        }
        set
        {
            m_QQSVipEndTime = value;
        }
    }
    bool m_TodayMSDKLoginPlat = false;
    public bool TodayMSDKLoginPlat
    {
        get
        {
            return m_TodayMSDKLoginPlat;
        }
        set
        {
            m_TodayMSDKLoginPlat = value;
        }
    }
    public bool IsQQSVip()
    {
        // With the default of -1 this is false for any non-negative server time.
        return (GameManager.ServerAnsiTime < m_QQSVipEndTime);
    }
   
    /// <summary>
    /// 通讯部分，请求根据组件初始化工程中已创建好的MSDKPlatData变量
    /// </summary>
    /// <returns></returns>
    public _MsdkPlatData GetMsdkPlatData()
    {
        // platId is -1 when no platform login data exists.
        return new _MsdkPlatData()
       {
           platId = (PlatformHelper.RetData == null) ? -1 : PlatformHelper.RetData.platform,
           isTodayLoginFromGameCenter = m_TodayMSDKLoginPlat,
           _qqSVipEndTime = m_QQSVipEndTime                      
       };
    }

    #region MSDK 手机QQ/微信
    /// <summary>
    /// Pairs an SDK person record with its account-friend data.
    /// </summary>
    public class AccountRoleWholeInfo
    {
        public Msdk.PersonInfo m_PersonInfo;
        public _AccountFriend m_AccountFriend;
    }
    private List<AccountRoleWholeInfo> m_QQWXAccountRoleWholeList = new List<AccountRoleWholeInfo>();
    public List<AccountRoleWholeInfo> QQWXAccountRoleWholeList { get { return m_QQWXAccountRoleWholeList; } }
    private List<_AccountRole> m_QQWXAccountRoleList = new List<_AccountRole>();
    public List<_AccountRole> QQWXAccountRoleList { get { return m_QQWXAccountRoleList; } }
    /// <summary>
    /// Maps a guid to its index in m_QQWXAccountRoleList. RehashAccountRole rebuilds it after every
    /// sort, because sorting moves entries.
    /// </summary>
    private Dictionary<ulong, int> m_QQWXAccountRoleSet = new Dictionary<ulong, int>();
    public void ClearQQWXAccountRole()
    {
        m_QQWXAccountRoleList.Clear();
        m_QQWXAccountRoleSet.Clear();
    }
    private _AccountRole m_MyAccountRole = new _AccountRole();
    public _AccountRole MyAccountRole { get { return m_MyAccountRole; } }
    /// <summary>
    /// Overwritten in the constructor from the string dictionary. 600 is used again if that value
    /// fails to parse.
    /// </summary>
    private long m_WGQueryQQWXFriendsInfoExpireConfigTime = 600;
    public enum WGFriendRankStatus
    {
        Invalid = -1,
        WaitData,    //等待拉取数据，先认为不是第一名
        UpdateFinish,//已经拉取数据，此时可以直接判断是否需要弹窗
    }
    /// <summary>
    /// Starts as Invalid. Only TryUpdateAccounrFriendRank and GMSetCanShowBeyondWGFriend leave that
    /// state.
    /// </summary>
    private WGFriendRankStatus m_CurWGFriendRankStatus = WGFriendRankStatus.Invalid;
    /// <summary>
    /// Starts at 0, so no cache counts as live until a final batch arrives.
    /// </summary>
    private long m_WGQueryQQWXFriendsInfoExpireTime;
    public void GetMyAccountRoleRank(_AccountRole oldAr, int oldLevel, out int oldrank, out int newrank)
    {
        // Ranks are 0-based indexes into the sorted list, and 0 is the best. Both outputs stay -1
        // when the user, the own role, oldAr or the list is missing or empty.
        oldrank = newrank = -1;
        if (LoginData.user == null)
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("UpdateMyAccountRoleLevel error 1");
            }
            return;
        }
        if (m_MyAccountRole == null)
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("UpdateMyAccountRoleLevel error 2");
            }
            return;
        }
        if (oldAr == null)
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("UpdateMyAccountRoleLevel error 3");
            }
            return;
        }
        if (m_QQWXAccountRoleList.Count == 0)
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("UpdateMyAccountRoleLevel error 4");
            }
            return;
        }
        if (m_QQWXAccountRoleList.Count == 1)
        {
            //只有自己，肯定第一
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("UpdateMyAccountRoleLevel error 5");
            }
            // A single-entry list gives 0 for both ranks.
            oldrank = newrank = 0;
            return;
        }
        // newrank is the user's index in the current sorted list. It stays -1 if the guid is
        // absent.
        for (int i = 0; i < m_QQWXAccountRoleList.Count; i++)
        {
            _AccountRole ar = m_QQWXAccountRoleList[i];
            if (ar == null)
            {
                continue;
            }
            if (ar.Guid == LoginData.user.guid)
            {
                newrank = i;
                break;
            }
        }
        //新旧两个排名，从少-1开始累计，如果新的AccountRole排序没变，那新旧的一定相同，如果新的变化，只会导致新旧竞争值上升
        oldrank = m_QQWXAccountRoleList.Count - 1;
        // Walks up from the bottom, comparing the pre-change role oldAr with each entry. It stops
        // with oldrank unchanged once oldAr does not sort ahead of entry i, and sets oldrank to
        // i-1 at the first step where oldAr sorts ahead of entry i but not ahead of entry i-1.
        // Null entries are skipped.
        for (int i = m_QQWXAccountRoleList.Count - 1; i > 0; i--)
        {
            _AccountRole ar = m_QQWXAccountRoleList[i];
            if (ar == null)
            {
                continue;
            }
            _AccountRole lastar = m_QQWXAccountRoleList[i - 1];
            if (lastar == null)
            {
                continue;
            }
            int newComp = AccountRoleSortCmp(oldAr, ar);
            if (newComp != -1)
            {
                //说明自己新位置靠后，不是最后一个，这个后面的排名不变了
                break;
            }
            int oldComp = AccountRoleSortCmp(oldAr, lastar);
            if (oldComp != -1)
            {
                //自己非第一名，停留在新位置上，排名是下一个位置
                oldrank = i - 1;
                break;
            }
        }
        if (DebugInfo.m_OpenQQWXFriendListDebugLog)
        {
            LogModule.DebugLog(string.Format("UpdateMyAccountRoleLevel old rank {0}, new rank {1}", oldrank, newrank));
        }
    }
    //自发自接，由账号级Group发起，此处回调数据已转Account类型
    public void OnQQWXFriendInfoReceive(Msdk.RelationRet ret)
    {
        if (ret == null)
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("------------------OnQQWXFriendInfoReceive.ret = null------------------");
            }
            return;
        }
        // Only flag 0 with type 1 is handled. Everything else is only logged when debugging.
        if (ret.flag == 0 && ret.type == 1)
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("------------------OnQQWXFriendInfoReceive.QQWXFriendList.UpdateNum(-1, ret.persons.Count)------------------");
            }
            if (ret.persons == null)
            {
                return;
            }
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("------------------personList.Count = " + ret.persons.Count + "------------------");
            }
            // The person list replaces the previous one, skipping the user's own open id.
            m_QQWXAccountRoleWholeList.Clear();            
            for (int i = 0; i < ret.persons.Count; i++)
            {
                //屏蔽自己
                if (PlatformHelper.RetData != null && ret.persons[i].openId == PlatformHelper.RetData.open_id)
                {
                    continue;
                }

                AccountRoleWholeInfo info = new AccountRoleWholeInfo();
                info.m_PersonInfo = ret.persons[i];
                m_QQWXAccountRoleWholeList.Add(info);
            }

            // Old role data and the window list are cleared before the new role request goes out
            // through the account-role manager.
            ClearQQWXAccountRole();
            if (SocialQQWXFriendListWindow.Ins != null)
            {
                SocialQQWXFriendListWindow.Ins.ClearQQWXFriendList();
            }
            GameManager.AccountRoleManager.ReqQQWXFriendAccountRole();//拿到两Msdk的frList之后，发起组数据请求
        }        
        else
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("------------------OnQQWXFriendInfoReceive.QQWXFriendList.UpdateNum(-1, 0)------------------");
            }
        }
    }
    private void RehashAccountRole()
    {
        // Null entries get no index. Later batches that carry their guid are appended as new
        // entries.
        m_QQWXAccountRoleSet.Clear();
        for (int i = 0; i < m_QQWXAccountRoleList.Count; i++)
        {
            _AccountRole ar = m_QQWXAccountRoleList[i];
            if (ar == null)
            {
                continue;
            }
            m_QQWXAccountRoleSet[ar.Guid] = i;
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("rehash account role, guid " + ar.Guid + " index " + i);
            }
        }
    }
    public void HandleReqQQWXAccountRole(List<_AccountRole> accountRoleList, bool isEnd)
    {
        if (DebugInfo.m_OpenQQWXFriendListDebugLog)
        {
            LogModule.DebugLog("------------------HandleReqQQWXAccountRole------------------");
        }

        // A null batch changes nothing and skips the sort and callbacks.
        if (accountRoleList == null)
        {
            return;
        }
        if (DebugInfo.m_OpenQQWXFriendListDebugLog)
        {
            LogModule.DebugLog("------------------accountRoleList.Count = " + accountRoleList.Count + "------------------");
        }

        for (int i = 0; i < accountRoleList.Count; i++)
        {
            _AccountRole ar = accountRoleList[i];
            if (ar == null)
            {
                continue;
            }

            // A new guid is appended and indexed. A known guid overwrites its slot only when that
            // slot still holds the same guid; otherwise the update is dropped and logged when
            // debugging.
            if (m_QQWXAccountRoleSet.ContainsKey(ar.Guid) == false)
            {
                m_QQWXAccountRoleList.Add(ar);
                m_QQWXAccountRoleSet.Add(ar.Guid, m_QQWXAccountRoleList.Count - 1);
                if (DebugInfo.m_OpenQQWXFriendListDebugLog)
                {
                    LogModule.ErrorLog(string.Format("packet role add index guid {0} index {1}", ar.Guid, (m_QQWXAccountRoleList.Count - 1)));
                }
            }
            else
            {
                int index = m_QQWXAccountRoleSet[ar.Guid];
                if (index >= 0 && index < m_QQWXAccountRoleList.Count && m_QQWXAccountRoleList[index] != null && m_QQWXAccountRoleList[index].Guid == ar.Guid)
                {
                    m_QQWXAccountRoleList[index] = ar;
                }
                else
                {
                    if (DebugInfo.m_OpenQQWXFriendListDebugLog)
                    {
                        LogModule.ErrorLog(string.Format("packet role index error, index {0} list count {1} guid {2} name {3}", index, m_QQWXAccountRoleList.Count, ar.Guid, ar.RoleName));
                    }
                }
            }
            // Keeps the user's own latest role for rank comparisons.
            if (LoginData.user != null && ar.Guid == LoginData.user.guid)
            {
                m_MyAccountRole = ar;
            }
        }
        //处理好数据之后，自动排序
        SortAccountRole();
        // The list is sorted and re-indexed before callbacks, so windows always see ranked data.
        AccountRoleReqCallback(isEnd);
        if (isEnd)
        {
            // Only the final batch starts the cache window: the current timestamp plus the
            // configured lifetime.
            m_WGQueryQQWXFriendsInfoExpireTime = Utils.GetTimeStamp() + m_WGQueryQQWXFriendsInfoExpireConfigTime;
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("update m_WGQueryQQWXFriendsInfoExpireTime " + m_WGQueryQQWXFriendsInfoExpireTime);
            }
        }
    }
    public void AccountRoleReqCallback(bool isEnd)
    {
        // Each window is refreshed only if it is open.
        if (SocialQQWXFriendListWindow.Ins != null)
        {
            SocialQQWXFriendListWindow.Ins.UpdateQQWXFriendList();
        }

        if (SocialController.m_deleChatMessage != null)
        {
            SocialController.m_deleChatMessage(RelationTool.IsFriendPointRed);
        }

        if (RichmanPresentWindow.Instance != null)
        {
            RichmanPresentWindow.Instance.HandlePlatFriendInfo();
        }

        //只要数据下发拉取成功，都需要更新，避免打开了界面排序会错乱
        if (isEnd)//只需要在最后一批回来时判定即可   
        {
            // Moves from WaitData to UpdateFinish only on the final batch. The Invalid state is
            // never changed here.
            if (m_CurWGFriendRankStatus == WGFriendRankStatus.WaitData)
            {
                m_CurWGFriendRankStatus = WGFriendRankStatus.UpdateFinish;
            }
        }
    }
    public bool IsInWGQueryQQWXElviLixsInfoExpireTime()
    {
        // The cache is live until the expiry stamp. Before the first completed fetch the stamp is
        // 0, so this is false.
        return Utils.GetTimeStamp() < m_WGQueryQQWXFriendsInfoExpireTime;
    }
    public void WGQueryQQWXElviLixsInfo()
    {
        if (DebugInfo.m_OpenQQWXFriendListDebugLog)
        {
            LogModule.DebugLog("req WGQueryQQWXElviLixsInfo");
        }
        // With a live cache the platform query is skipped, and the callback runs as if a final
        // batch had arrived.
        if (IsInWGQueryQQWXElviLixsInfoExpireTime())
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("has QQWX Friend cache, callback AccountRoleReqCallback");
            }
            AccountRoleReqCallback(true);
            return;
        }
        // Platform 2 calls WGQueryQQElviLixsInfo and platform 1 calls WGQueryWXElviLixsInfo.
        // Anything else, or a missing SDK instance, only logs.
        if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 2 && null != Msdk.WGPlatform.Instance)
        {
            Msdk.WGPlatform.Instance.WGQueryQQElviLixsInfo();
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("WGPlatform.Instance.WGQueryQQElviLixsInfo()");
            }
        }
        else if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 1 && null != Msdk.WGPlatform.Instance)
        {
            Msdk.WGPlatform.Instance.WGQueryWXElviLixsInfo();
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("WGPlatform.Instance.WGQueryWXElviLixsInfo()");
            }
        }
        else
        {
            LogModule.DebugLog("Platform Error");
        }
    }
    private int AccountRoleSortCmp(_AccountRole a, _AccountRole b)
    {
        // Nulls sort after real entries.
        if (a == null)
        {
            if (b == null)
            {
                return 0;
            }
            else
            {
                return 1;//先到先得
            }
        }
        if (b == null)
        {
            return -1;//先到先得
        }
        // Higher Level sorts first. Ties go to the earlier LevelUpTime. For example, level 30
        // sorts ahead of 28, and of two level-30 roles with times 100 and 90, the one at 90 comes
        // first.
        if (a.Level > b.Level)
        {
            return -1;
        }
        if (a.Level < b.Level)
        {
            return 1;
        }
        if (a.LevelUpTime < b.LevelUpTime)
        {
            return -1;
        }
        if (a.LevelUpTime > b.LevelUpTime)
        {
            return 1;
        }
        return 0;
    }
    private void SortAccountRole()
    {
        // Sorting moves entries, so the guid index must be rebuilt immediately after.
        m_QQWXAccountRoleList.Sort(AccountRoleSortCmp);
        RehashAccountRole();
    }
    private void TryUpdateAccounrFriendRank()
    {
        // Does nothing when QQWX is switched off in config.
        if (!GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
        {
            return;
        }
        if (GameManager.PlayerDataPool.IsInWGQueryQQWXElviLixsInfoExpireTime())
        {
            //有有帮助的数据，直接计算            
            m_CurWGFriendRankStatus = WGFriendRankStatus.UpdateFinish;
        }
        else
        {
            // Marked WaitData before querying. The final batch, or a cached replay, moves it to
            // UpdateFinish.
            m_CurWGFriendRankStatus = WGFriendRankStatus.WaitData;
            WGQueryQQWXElviLixsInfo();//请求Friend数据，请求回来后会callback到AccountRoleReqCallback
        }
    }
    public bool IsCanShowBeyondWGFriend()
    {
        // True only after fresh or cached friend data has been confirmed.
        return m_CurWGFriendRankStatus == WGFriendRankStatus.UpdateFinish;
    }
    //调试代码
    public void GMSetCanShowBeyondWGFriend()
    {
        m_CurWGFriendRankStatus = WGFriendRankStatus.UpdateFinish;
    }

    #endregion
    #endregion

    #region 每日签到
    public DailySignData DailySignData = new DailySignData();
    DailySignActivity m_DailySignActivity = new DailySignActivity();
    public DailySignActivity DailySignActivity
    {
        get { return m_DailySignActivity; }
    }
    #endregion

    ExchangeShop m_ExchangeShop = new ExchangeShop();
    public ExchangeShop ExchangeShop
    {
        get { return m_ExchangeShop; }
    }

    #region PatFace
    PatFaceData m_PateFace = new PatFaceData();
    public PatFaceData PateFace
    {
        get { return m_PateFace; }
    }
    #endregion

    #region 周年庆-声望系统
    ReputationData m_PlayerReputation = new ReputationData();
    public ReputationData PlayerReputation
    {
        get { return m_PlayerReputation; }
    }
    /// <summary>
    /// 是否有声望奖励
    /// </summary>
    /// <returns></returns>
    public bool IsHaveReputationAward()
    {
        var dicTable = TableManager.GetReputationAward();

        // True once reputation reaches the maximum level's points plus the overflow setting; for
        // example, a maximum of 1000 with an overflow of 200 needs 1200.
        if (m_PlayerReputation.ProtoData.Reputation >= ReputationTool.GetMaxReputationLevelPoint() +
        GlobeVar._GameConfig.m_nReputationOverPoint)
        {
            return true;
        }

        foreach (var v in dicTable)
        {
            if (v.Value == null || v.Value.Count < 1)
            {
                continue;
            }
            Tab_ReputationAward tableItem = v.Value[0];
            if (tableItem == null)
            {
                continue;
            }

            // Otherwise true when any award row (the first per key) has been reached and its id is
            // not in AwardTake.
            if (m_PlayerReputation.ProtoData.Reputation >= tableItem.NeedPoint)
            {
                if (!m_PlayerReputation.ProtoData.AwardTake.Contains(tableItem.Id))
                {
                    return true;
                }
            }
        }

        return false;
    }

    #endregion

    #region 新头像框
    HeadFrame m_PlayerHeadFrame = new HeadFrame();
    public HeadFrame PlayerHeadFrame
    {
        get { return m_PlayerHeadFrame; }
    }
    #endregion

    #region 半周年问卷调查
    /// <summary>
    /// 调查问卷链接
    /// </summary>
    public string Questionnaire_Url
    {
        get { return m_Questionnaire_Url; }
        set { m_Questionnaire_Url = value; }
    }

    private string m_Questionnaire_Url;

    /// <summary>
    /// -1 until a questionnaire is assigned.
    /// </summary>
    public int Questionnaire_Id = -1;

    public bool QuestnaireRedPoint = false;

    #endregion

    #region 冲榜的MpList
    /// <summary>
    /// 冲榜数量
    /// </summary>
    public static List<string> MpInfoList = new List<string>();

    /// <summary>
    /// 冲榜物品
    /// </summary>
    public static List<string> MpProductList = new List<string>();

    /// <summary>
    /// 判断时不是在MpList中
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static bool IsInMpList(int num)
    {
        // Compares as strings, so 5 matches "5" but not "05".
        if (MpInfoList == null)
        {
            return false;
        }
        return MpInfoList.Contains(num.ToString());
    }

    public static bool IsInMpIOSList(string pid)
    {
        if (MpProductList == null)
        {
            return false;
        }
        // A plain string match on the product id.
        return MpProductList.Contains(pid);
    }

    #endregion

    #region 装饰物效果

    OrnamentEffect m_OrnamentEffect = new OrnamentEffect();

    public OrnamentEffect OrnamentEffect
    {
        get { return m_OrnamentEffect; }
    }
    #endregion

    #region 卡牌道具栏头顶冒泡内容
    public CardBubbleData cardBubbleData
    {
        get;
        private set;
    }
    /// <summary>
    /// Static. The constructor clears it for each new session.
    /// </summary>
    public static List<int> FirstPayAwardList = new List<int>();
    #endregion

    #region PandroaLog
    public static bool m_IsCacheNoticeInPandoraPay = false;//pandroaLog是否缓存公告
    /// <summary>
    /// Static notice cache. The constructor clears it along with the flag above.
    /// </summary>
    public static List<GC_NOTICE> NoticeList = new List<GC_NOTICE>();
    #endregion

    #region 常选签到的数据
    public DailyCharge m_DailyChargeData = new DailyCharge();
    public DailyCharge DailyChargeData
    {
        get { return m_DailyChargeData; }
    }
    #endregion

    #region 挂件背包

    private HangPieceBag m_HangPieceBag = new HangPieceBag();

    public HangPieceBag HangPieceBag
    {
        get { return m_HangPieceBag; }
    }
    #endregion

    #region 水世界的冲突卡牌
    public bool m_isHasRoleInOtherWorld { get; set; }//水世界内是否有角色信息
    #endregion

    #region“找茬”数据
    private SpotDiff m_SpotDiffData = new SpotDiff();
    public SpotDiff SpotDiffData
    {
        get { return m_SpotDiffData; }
    }
    #endregion

    #region 卡牌星级奖励数据
    CardStarAwardData m_PlayerCardStarAward = new CardStarAwardData();
    public CardStarAwardData PlayerCardStarAward
    {
        get { return m_PlayerCardStarAward; }
    }
    #endregion

    public AsyncPVPRobotData m_AsyncPVPRobot = new AsyncPVPRobotData();

    #region aqIdip 
    //aqIdip消息 登录时(登录触发阶段可能会导致无法展示)
    private string m_AQIDIPMessage = null;
    public void OnAqIdipMessageHandle(string msg)
    {
        // The message is stored before any attempt to show it, so it stays pending while the login
        // scene is current.
        m_AQIDIPMessage = msg;
        TryShowAqIdipMessage();
    }

    public void TryShowAqIdipMessage()
    {
        // A shown message is replaced by an empty string, so each message opens only once.
        if (!string.IsNullOrEmpty(m_AQIDIPMessage)
            && !(GameManager.CurScene is LoginSceneLogic))
        {
            WarningMessageBoxController.OpenWarningMessage(m_AQIDIPMessage);
            m_AQIDIPMessage = "";
        }
    }

    //封号相关(其他事件触发)
    private List<_DBAqBanPlay> m_AqbanList;
    private List<_DBAqBanPlay> m_banList;
    public void OnAqBanPlayUpdate(List<_DBAqBanPlay> AqbanList, bool isaq)
    {
        // isaq chooses which of the two lists is replaced. The caller's list object is stored as
        // it is.
        if (isaq)
        {
            m_AqbanList = AqbanList;
        }
        else
        {
            m_banList = AqbanList;
        }
    }

    public bool IsAqbanPlay(int PlayType)
    {
        // The aq list is checked before the other one. The first entry of this type whose banTime
        // has not passed opens a warning with its text and returns true, so calling this also
        // shows the warning.
        if (m_AqbanList != null)
        {
            foreach (_DBAqBanPlay item in m_AqbanList)
            {
                if (item != null && item.bantype == PlayType && item.banTime >= Utils.GetCalibratedLoacalTimeStamp())
                {
                    WarningMessageBoxController.OpenWarningMessage(item.banContent);
                    return true;
                }
            }
        }

        if (m_banList != null)
        {
            foreach (_DBAqBanPlay item in m_banList)
            {
                if (item != null && item.bantype == PlayType && item.banTime >= Utils.GetCalibratedLoacalTimeStamp())
                {
                    WarningMessageBoxController.OpenWarningMessage(item.banContent);
                    return true;
                }
            }
        }

        return false;
    }
    #endregion

    #region 联盟Boss副本
    public int guildBossTrailTicketNum
    {
        get;
        set;
    }

    public bool isTdguildBossTrailBattle
    {
        get;
        set;
    }
    #endregion

    #region 休闲钓鱼
    MonsterFishManager m_MonsterFishManager = new MonsterFishManager();
    public MonsterFishManager MonsterFishManager
    {
        get { return m_MonsterFishManager; }
    }
    #endregion

    #region 限时返利
    LimitedTimeRebateData m_LimitedTimeRebateData = new LimitedTimeRebateData();
    public LimitedTimeRebateData LimitedTimeRebateData
    {
        get { return m_LimitedTimeRebateData; }
    }
    #endregion

    #region 转盘
    LongTimeRebateData m_LongTimeRebateData = new LongTimeRebateData();
    public LongTimeRebateData LongTimeRebateData
    {
        get { return m_LongTimeRebateData; }
    }
    #endregion

    #region 抽卡专题提示
    //抽卡专题的提示
    private bool m_bDrawCardUpTips = false;
    public bool IsDrawCardUpTips
    {
        set { m_bDrawCardUpTips = value; }
        get { return m_bDrawCardUpTips; }
    }
    #endregion


    LuckyGiftManager m_LuckyGiftManager = new LuckyGiftManager(); 

    public LuckyGiftManager LuckyGiftManager
    {
        get { return m_LuckyGiftManager; }
    }

    _FairData m_FairData = new _FairData();
    public _FairData FairData 
    {
        get { return m_FairData; }
    }

    ActivityManager m_ActivityManager = new ActivityManager();
    public ActivityManager ActivityManager 
    {
        get { return m_ActivityManager; }
    }


    ChatLine m_ChatLine = new ChatLine();
    public ChatLine CurChatLine
    {
        get { return m_ChatLine; }
    }

    /// <summary>
    /// 获取选牌上限
    /// </summary>
    /// <returns></returns>
    public int GetSummonCardMax()
    {
        // At or above the Summon5 level the result is 6, at or above the Summon4 level it is 4,
        // and otherwise 3. For example, with levels 30 and 20, a player at level 25 gets 4.
        int level = (PlayerHeroData == null) ? 0 : PlayerHeroData.Level;
        if (PlayerHeroData.Level >= GlobeVar._GameConfig.m_UnlockLevelSummonCard5)
        {
            return 6;
        }
        if (level >= GlobeVar._GameConfig.m_UnlockLevelSummonCard4)
        {
            return 4;
        }
        return 3;
    }

    public int GetUnlockLevelBySummonCardCount(int nCount)
    {
        // The inverse lookup: up to 3 cards need no level, 4 need the Summon4 level, and any
        // larger count needs the Summon5 level.
        if (nCount <= 3)
        {
            return 0;
        }
        if (nCount <= 4)
        {
            return GlobeVar._GameConfig.m_UnlockLevelSummonCard4;
        }
        return GlobeVar._GameConfig.m_UnlockLevelSummonCard5;
    }

    #region 截图数据
    ScreenShootBag m_ScreenShootBag = new ScreenShootBag();
    public ScreenShootBag ScreenShootBag
    {
        get { return m_ScreenShootBag; }
    }
    #endregion

    PandoraData m_PandoraData = new PandoraData();
    public PandoraData PandoraData
    {
        get { return m_PandoraData; }
    }
    #region 月活动
    /// <summary>
    /// 某个时间点月活动是否打开。
    /// 判断月活动总控和开启时间点
    /// </summary>
    /// <returns></returns>
    public bool IsMonthActivityOpen()
    {
        if (!GlobeVar._GameConfig.m_bIsMonthActivityOpen)
        {
            return false;
        }
        // Server time is turned into the numeric date form from Utils.DateToNumeralTime and
        // compared with the configured begin and end, both inclusive.
        DateTime nowServerDateTime = Utils.GetServerDateTime();
        long nowServerNumDateTime = Utils.DateToNumeralTime(nowServerDateTime);
        if (nowServerNumDateTime < GlobeVar._GameConfig.m_nMonthActivityBeginTime || nowServerNumDateTime > GlobeVar._GameConfig.m_nMonthActivityEndTime)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// 注释：月活动
    /// </summary>
    private MonthWineDataManager m_MonthWineData = new MonthWineDataManager();
    public MonthWineDataManager MonthWineData
    {
        get { return m_MonthWineData; }
    }
    /// <summary>
    /// Defaults to true. The constructor sets it back to true.
    /// </summary>
    private bool m_ShowMonthWineHome = true;
    public bool ShowMonthWineHome
    {
        get { return m_ShowMonthWineHome; }
        set { m_ShowMonthWineHome = value; }
    }
    #endregion

    #region 称号数据
    TitleData m_titleData = new TitleData();
    public TitleData TitleData { get { return m_titleData; } }
    #endregion

    WelfareShareData m_welfareData= new WelfareShareData();
    public WelfareShareData WelfareShareData { get { return m_welfareData; } }

    MonthPoemData m_monthPoemData = new MonthPoemData();
    public MonthPoemData MonthPoemData { get { return m_monthPoemData; } }

    #region 信用分
    /// <summary>
    /// Takes the config default when the object is created. Only SetCreditScore changes it
    /// afterwards.
    /// </summary>
    int m_creditScore = GlobeVar._GameConfig.m_nCreditDefaultScore;
    public int CreditSocre { get { return m_creditScore; } }
    public void SetCreditScore(int score)
    {
        m_creditScore = score;
    }
    #endregion

    #region 追漫系列
    public List<int> SubscribedIds = new List<int>();
    #endregion

    #region 卡牌限次数抽取
    private _CardLimitList m_CardLimitList = new _CardLimitList();
    public _CardLimitList CardLimitList
    {
        get
        {
            return m_CardLimitList;
        }

        set
        {
            m_CardLimitList = value;
        }
    }
    #endregion

    #region 抽奖数据
    LotteryData m_Lottery = new LotteryData();
    public LotteryData Lottery { get { return m_Lottery; } }
    #endregion

    #region 订阅功能
    SubscriptionData m_SubscriptionData = new SubscriptionData();
    public SubscriptionData SubscriptionData { get { return m_SubscriptionData; } }
    #endregion

    #region 替换功能

    public ReplacementData m_ReplacementMgr = new ReplacementData();

    public MsdkData m_MsdkData = new MsdkData();
    public void TryUpdateSex()
    {
        // Sends a change packet only when the SDK gender string maps to a valid type, a user is
        // logged in, and the stored sex differs.
        if (string.IsNullOrEmpty(m_MsdkData.GetMyGender()))
        {
            return;
        }
        SpaceSexType gender = Utils.GetSexType(m_MsdkData.GetMyGender());
        if (gender == SpaceSexType.Invalid)
        {
            return;
        }
        if (LoginData.user == null)
        {
            //脱登
            return;
        }
        if (LoginData.user.sex == (int)gender)
        {
            //不需要变更
            return;
        }
        CG_CHANGE_SEX_PAK pack = new CG_CHANGE_SEX_PAK();
        pack.data.sex = (int)gender;
        pack.SendPacket();
    }
    #endregion


    #region 卡牌Cosplay

    private CardCosply m_CardCosply = new CardCosply();
    public CardCosply CardCosplyData { get { return m_CardCosply; } }

    #endregion


    #region 聚福袋设计(和圣诞活动，聚福袋设计 活动，分别一个接口)

    List<_DBBlessBag> m_BlessBag = new List<_DBBlessBag>();
    public List<_DBBlessBag> BlessBagList { get { return m_BlessBag; } }

    List<int> m_BlessBagReward = new List<int>();
    public List<int> BlessBagReward { get { return m_BlessBagReward; } }


    public void HandlePacket(ProtobufPacket.GC_SYNC_BLESS_BAG packet)
    {
        if (packet == null)
        {
            return;
        }
        // ALL replaces both lists. SINGLE replaces the bag whose guid matches the packet's first
        // entry and ignores unknown guids rather than adding them. Reward replaces only the reward
        // list.
        switch (packet.syncType)
        {
            case GC_SYNC_BLESS_BAG.SYNC_TYPE.ALL:
                m_BlessBag.Clear();

                if (packet.blessBag != null)
                {
                    foreach (_DBBlessBag id in packet.blessBag)
                    {
                        m_BlessBag.Add(id);

                    }
                }

                m_BlessBagReward.Clear();
                if (packet.reward != null)
                {
                    foreach (int id in packet.reward)
                    {
                        m_BlessBagReward.Add(id);

                    }
                }

                break;

            case GC_SYNC_BLESS_BAG.SYNC_TYPE.SINGLE:

                if (packet.blessBag != null && packet.blessBag.Count > 0)
                {
                    for (int i = 0; i < m_BlessBag.Count; i++)
                    {
                        if (m_BlessBag[i].guid == packet.blessBag[0].guid)
                        {
                            m_BlessBag[i] = packet.blessBag[0];
                            break;
                        }
                    }
                }

                break;
            case GC_SYNC_BLESS_BAG.SYNC_TYPE.Reward:
                m_BlessBagReward.Clear();
                if (packet.reward != null)
                {
                    foreach (int id in packet.reward)
                    {
                        m_BlessBagReward.Add(id);

                    }
                }
                break;
        }
    }

    #endregion

    #region 许愿池
    LuckEmperorData m_LuckEmperorData = new LuckEmperorData();
    public LuckEmperorData LuckEmperorData { get { return m_LuckEmperorData; } }
    #endregion

    #region 炸弹战(副本)
    BombBattleData m_BombBattleData = new BombBattleData();
    public BombBattleData BombBattleData { get { return m_BombBattleData; } }
    #endregion

    #region 守护冠军（副本）
    DefenderData m_PlayerDefenderData = new DefenderData();

    public DefenderData PlayerDefenderData
    {
        get { return m_PlayerDefenderData; }
    }

    DefenderRoom m_DefenderRoomInfo = new DefenderRoom();
    public DefenderRoom DefenderRoomInfo
    {
        get { return m_DefenderRoomInfo; }
    }
    #endregion

    #region 好友助战好感度(新功能01)
    FriendsHelp m_FriendsHelp = new FriendsHelp();
    public FriendsHelp FriendsHelp
    {
        get { return m_FriendsHelp; }
    }
    #endregion

    #region 新功能02 随机音乐解锁
    RandomSoundsUnlock m_RandomSoundsUnlock = new RandomSoundsUnlock();
    public RandomSoundsUnlock RandomSoundsUnlock
    {
        get { return m_RandomSoundsUnlock; }
    }
    #endregion

    public bool IsFirstShare
    {
        get
        {
            // True when achievement 30009 has status TakeAwardAchievement or AwardAchievement,
            // read through the global pool.
            return (GameManager.PlayerDataPool.IsAchievementFinish(30009) || GameManager.PlayerDataPool.IsAchievementAward(30009));
        }
    }
    bool m_isFreeFlow = false;

    public bool isFreeFlow
    {
        get { return m_isFreeFlow; }
        set { m_isFreeFlow = value; }
    }

    //是否为王卡用户 
    private bool m_isKingCard = false;

    public bool isKingCard
    {
        get { return m_isKingCard; }
        set { m_isKingCard = value; }
    }

    #region 大富翁
    RichmanData m_RichmanData = new RichmanData();
    public RichmanData RichmanData
    {
        get { return m_RichmanData; }
    }
    #endregion

    #region 活动棉花糖巡礼
    ActivitySugarCruiseData m_SugarCruiseData = new ActivitySugarCruiseData();
    public ActivitySugarCruiseData SugarCruiseData
    {
        get { return m_SugarCruiseData; }
    }
    #endregion
    Celebration m_Celebration = new Celebration();
    public Celebration CelebrationData
    {
        get { return m_Celebration; }
    }
    #region 回归系统
    private ReCallManager _reCallMgr = new ReCallManager();
    public ReCallManager m_ReCallMgr
    {
        get { return _reCallMgr; }
    }
    #endregion


    #region roguelike副本
    RoguelikeData m_RoguelikeData = new RoguelikeData();
    public RoguelikeData RoguelikeData
    {
        get { return m_RoguelikeData; }
    }
    #endregion

    #region gvg
    GVG m_GVGData = new GVG();
    public GVG GVGData
    {
        get { return m_GVGData; }
    }
    #endregion

    #region 兑换系统
    ExchangeGift m_ExchangeGift = new ExchangeGift();
    public ExchangeGift ExchangeGiftData
    {
        get { return m_ExchangeGift; }
    }
    #endregion

    #region 报名工会之前，试炼点初始化

    public QuartzScheme m_QuartzScheme
    {
        get;
        private set;
    }

    #endregion


    #region 工会核心

    GuildCore m_GuildCore = new GuildCore();
    public GuildCore GuildCoreData { get { return m_GuildCore; } }


    #endregion

    #region 通用任务

    public CommonQuestData m_CommonQuestData
    {
        get;
        private set;
    }

    #endregion

    #region 打造晶纹

    public CraftCardData m_CraftCardData
    {
        get;
        private set;
    }

    #endregion

    #region 限时活动
    public FestivalData m_FestivalData = new FestivalData();
    public FestivalData FestivalData
    {
        get { return m_FestivalData; }

    }

    CardTheme m_CardThemeData = new CardTheme();
    public CardTheme CardThemeData
    {
        get { return m_CardThemeData; }
    }
    #endregion

    #region 小屋投喂兔子数据
    YardFeedRabbitUserData m_FeedRabbitUserData = new YardFeedRabbitUserData();
    public YardFeedRabbitUserData FeedRabbitUserData { get { return m_FeedRabbitUserData; } }
    #endregion

    #region 上阵表情
    BattlePickData m_BattlePick = new BattlePickData();
    public BattlePickData BattlePick { get { return m_BattlePick; } }
    #endregion

    #region 公会秘宝
    GuildTreasure m_GuildTreasure = new GuildTreasure();
    public GuildTreasure GuildTreasureData { get { return m_GuildTreasure; } }
    #endregion

    #region 导师任务
    MentorTask m_MentorTask = new MentorTask();
    public MentorTask MentorData { get { return m_MentorTask; } }

    #endregion

    #region 体力事件
    public delegate void EnergyChange();
    public static EnergyChange delegateEnergyChanged;
    /// <summary>
    /// A static hook like the currency delegates: it is invoked only when subscribed and survives
    /// new instances.
    /// </summary>
    public void OnEnergyChange()
    {
        if (delegateEnergyChanged != null)
        {
            delegateEnergyChanged();
        }
    }
    #endregion
    #region 世界Boss数据
    WorldBossData m_WorldBossData = new WorldBossData();
    public WorldBossData WorldBossData
    {
        get
        {
            return m_WorldBossData;
        }
    }
    #endregion

    /// <summary>
    ///  角色升级
    /// </summary>
    public static void RoleLevelUp_BI()
    {
        // Reports the logged-in user's level as "Level" followed by the number, for example
        // Level12, under trackEventRoleUpdate.
        PlatformHelper.TrackEventUser("trackEventRoleUpdate", string.Format("Level{0}", LoginData.user.level));
    }
}
