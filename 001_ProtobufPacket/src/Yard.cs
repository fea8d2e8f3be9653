/*
 * Holds the client's view of yards: the yard on screen, the player's own yard, the unlocked deco
 * and skin ids, the player's own data and the card visiting. GC_YARD_* handlers write this state,
 * and the getters read it, giving defaults when a yard or rabbit is absent. The player's own yard
 * is kept by reference, so while it is also the shown yard, edits made through m_ProtoYard show in
 * MyProtoYard too. Result handlers change local data only on success, but still tell the static
 * listeners every outcome.
 */
using System.Collections.Generic;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// The yard (house) the player looks at and the player's own: its deco per point, the unlocked
/// decos and skins, the rabbit fed there and the card visiting it, from the GC_YARD_* messages.
/// </summary>
public partial class Yard
{
    /// <summary>
    /// Raised for every deco change result, success or not, with the skin, point and deco echoed
    /// from the packet.
    /// </summary>
    public delegate void DelOnChangeDeco(bool suc, int skinId, int pointId, int decoId);
    public delegate void DelOnUnlockDeco(bool suc, int decoId);

    /// <summary>
    /// Static, so one set of listeners serves every Yard instance; null when none is attached,
    /// which the handlers check before calling.
    /// </summary>
    public static DelOnChangeDeco msDelOnChangeDeco;
    public static DelOnUnlockDeco msDelOnUnlockDeco;

    /// <summary>
    /// The yard on screen, which may belong to another player; replaced by GC_YARD_SYNC through the
    /// ProtoYard setter.
    /// </summary>
    private _Yard m_ProtoYard;
    /// <summary>
    /// Written only by the ProtoYard setter, when the owner guid matches the logged-in user.
    /// </summary>
    private _Yard m_MyProtoYard;
    /// <summary>
    /// Last non-null self data from GC_YARD_CHECK_PROD_STATE or GC_YARD_NOTIFY_OWNER.
    /// </summary>
    private _YardPlayerData m_SelfData;
    /// <summary>
    /// Ids unlocked through the server; decos with no price count as unlocked without being here.
    /// </summary>
    private HashSet<int> m_UnlockedDecos = new HashSet<int>();
    private HashSet<int> m_UnlockedSkins = new HashSet<int>();
    /// <summary>
    /// -1 means no card is visiting; the server time of its sync goes into m_VisitingSyncTime.
    /// </summary>
    private int m_VisitingCard = -1;
    private int m_VisitingSyncTime = 0;

    public bool IsNoteRedPoint = false;

    /// <summary>
    /// Null until GameManager.PlayerDataPool exists, so the static helpers below test it first.
    /// </summary>
    public static Yard Instance
    {
        get { return GameManager.PlayerDataPool == null ? null : GameManager.PlayerDataPool.YardData; }
    }

    /// <summary>
    /// Returns every field to its initial value, so MyProtoYard falls back to the login yard until
    /// a new sync arrives.
    /// </summary>
    public void CleanUp()
    {
        m_ProtoYard = null;
        m_MyProtoYard = null;
        m_SelfData = null;
        m_UnlockedDecos.Clear();
        m_UnlockedSkins.Clear();
        m_VisitingCard = -1;
        m_VisitingSyncTime = 0;
        IsNoteRedPoint = false;
    }

    /// <summary>
    /// The yard shown now; a synced yard of the player is also kept as MyProtoYard.
    /// </summary>
    public _Yard ProtoYard
    {
        get { return m_ProtoYard; }
        set
        {
            m_ProtoYard = value;
            // A null value clears only the shown yard and keeps the last own yard.
            if (value != null && LoginData.user != null && value.OwnerGuid == LoginData.user.guid)
            {
                m_MyProtoYard = value;
            }
        }
    }

    public _Yard MyProtoYard
    {
        get
        {
            // Until a yard of the player has come through the setter, the yard received at login
            // is returned.
            if (m_MyProtoYard == null && GameManager.PlayerDataPool != null)
            {
                return GameManager.PlayerDataPool.m_Login_ProtoYard;
            }
            return m_MyProtoYard;
        }
    }

    public int VisitingCard
    {
        get { return m_VisitingCard; }
        set { m_VisitingCard = value; }
    }

    /// <summary>
    /// A card visits the yard and the player hasn't looked since it came.
    /// </summary>
    public bool IsHasVisitingCard
    {
        // Example: a card synced at server time 1000 with KeyClickedVisitingCard at 900 gives
        // true; with 1000 or more it gives false.
        get { return m_VisitingCard != -1 && PlayerPreferenceData.KeyClickedVisitingCard < m_VisitingSyncTime; }
    }

    public static bool IsCurOwner(ulong guid)
    {
        Yard yard = Instance;
        // Compares with the shown yard, not the player's own; false when nothing is shown.
        return yard != null && yard.ProtoYard != null && yard.ProtoYard.OwnerGuid == guid;
    }

    /// <summary>
    /// The player's own rabbit waits to be touched.
    /// </summary>
    public static bool IsRabbitNeedTouch()
    {
        Yard yard = Instance;
        // Reads the player's own yard, so the answer holds even while another player's yard is
        // shown.
        if (yard == null || yard.MyProtoYard == null || yard.MyProtoYard.yardFeedRabbit == null)
        {
            return false;
        }
        return yard.MyProtoYard.yardFeedRabbit.CurrRabbitState == _YardFeedRabbit.RabbitStateType.NeedTouch;
    }

    #region 兔子
    /// <summary>
    /// Rabbit of the shown yard; the getters below give 0, or Normal for the shape, when the yard
    /// or rabbit is missing.
    /// </summary>
    private _YardFeedRabbit FeedRabbit
    {
        get { return m_ProtoYard == null ? null : m_ProtoYard.yardFeedRabbit; }
    }

    public int CurrSatiety { get { return FeedRabbit == null ? 0 : FeedRabbit.CurrSatiety; } }
    public int CurrNutrition { get { return FeedRabbit == null ? 0 : FeedRabbit.CurrNutrition; } }
    public int CurrMoodValue { get { return FeedRabbit == null ? 0 : FeedRabbit.CurrMoodValue; } }
    public int CurrDailyGrowthValue { get { return FeedRabbit == null ? 0 : FeedRabbit.CurrDailyGrowthValue; } }
    public int CurrFeedFineFoodTimes { get { return FeedRabbit == null ? 0 : FeedRabbit.CurrFeedFineFoodTimes; } }
    public int OwnerFeedRabbitTimes { get { return FeedRabbit == null ? 0 : FeedRabbit.OwnerFeedRabbitTimes; } }
    public int OtherFeedRabbitTimes { get { return FeedRabbit == null ? 0 : FeedRabbit.OtherFeedRabbitTimes; } }

    public _YardFeedRabbit.RabbitShapeType CurrRabbitShape
    {
        get { return FeedRabbit == null ? _YardFeedRabbit.RabbitShapeType.Normal : FeedRabbit.CurrRabbitShape; }
    }
    #endregion

    #region 装饰
    /// <summary>
    /// The deco set on a point of the shown yard's skin; -1 for none.
    /// </summary>
    public int GetCurDecoByPoint(int pointId)
    {
        if (m_ProtoYard == null || m_ProtoYard.SkinData == null || m_ProtoYard.SkinData.DecoDatas == null)
        {
            return -1;
        }
        // If the list holds several entries for the point, the first one wins.
        foreach (_YardDecoData deco in m_ProtoYard.SkinData.DecoDatas)
        {
            if (deco != null && deco.DecoPointID == pointId)
            {
                return deco.DecoID;
            }
        }
        return -1;
    }

    /// <summary>
    /// A deco that costs nothing is always there; the others once unlocked.
    /// </summary>
    public bool IsDecoUnlocked(int decoId)
    {
        // An id missing from the table counts as locked.
        Tab_HouseDeco tabDeco = TableManager.GetHouseDecoByID(decoId, 0);
        if (tabDeco == null)
        {
            return false;
        }
        // Example: a deco with Price 0 gives true though never unlocked; one with Price 100 needs
        // its id in m_UnlockedDecos.
        return tabDeco.Price <= 0 || m_UnlockedDecos.Contains(decoId);
    }

    private void SetDeco(int skinId, int pointId, int decoId)
    {
        // A change for a skin other than the one shown is ignored, since the shown data does not
        // hold that skin.
        if (m_ProtoYard == null || m_ProtoYard.SkinData == null || m_ProtoYard.SkinData.SkinId != skinId)
        {
            return;
        }
        // Overwrites the point's entry if there is one, else appends, so this method never adds a
        // second entry for a point.
        foreach (_YardDecoData deco in m_ProtoYard.SkinData.DecoDatas)
        {
            if (deco != null && deco.DecoPointID == pointId)
            {
                deco.DecoID = decoId;
                return;
            }
        }
        _YardDecoData newDeco = new _YardDecoData();
        newDeco.DecoPointID = pointId;
        newDeco.DecoID = decoId;
        m_ProtoYard.SkinData.DecoDatas.Add(newDeco);
    }
    #endregion

    #region 协议
    public void HandlePacket(GC_YARD_SYNC packet)
    {
        if (packet == null || packet.YardData == null)
        {
            return;
        }
        // Goes through the setter so the player's own yard is tracked as well.
        ProtoYard = packet.YardData;
    }

    public void HandlePacket(GC_YARD_CHANGE_DECO packet)
    {
        if (packet == null)
        {
            return;
        }
        if (packet.Suc)
        {
            SetDeco(packet.SkinId, packet.PointId, packet.DecoId);
        }
        if (msDelOnChangeDeco != null)
        {
            msDelOnChangeDeco(packet.Suc, packet.SkinId, packet.PointId, packet.DecoId);
        }
    }

    public void HandlePacket(GC_YARD_CHANGE_SKIN packet)
    {
        // Replaces the whole skin data, decos included; a failed change keeps the old skin.
        if (packet == null || !packet.Suc || packet.SkinData == null || m_ProtoYard == null)
        {
            return;
        }
        m_ProtoYard.SkinData = packet.SkinData;
    }

    public void HandlePacket(GC_YARD_UNLOCK_SKIN packet)
    {
        if (packet == null || !packet.Suc || packet.Skin == null)
        {
            return;
        }
        m_UnlockedSkins.Add(packet.Skin.SkinId);
    }

    public void HandlePacket(GC_YARD_CHECK_PROD_STATE packet)
    {
        if (packet == null)
        {
            return;
        }
        // A null self keeps the previous data rather than clearing it.
        if (packet.self != null)
        {
            m_SelfData = packet.self;
        }
    }

    public void HandlePacket(GC_YARD_NOTIFY_OWNER packet)
    {
        if (packet == null || packet.self == null)
        {
            return;
        }
        m_SelfData = packet.self;
    }

    /// <summary>
    /// A card put into or taken out of the shown yard, or changed there.
    /// </summary>
    public void HandlePacket(GC_YARD_UPDATECARD packet)
    {
        if (packet == null || packet.YardCard == null || m_ProtoYard == null)
        {
            return;
        }
        List<_CARD> cards = m_ProtoYard.putCardList;
        // Matched by card Guid: the first match is replaced in place, otherwise the card is
        // appended.
        for (int i = 0; i < cards.Count; i++)
        {
            if (cards[i] != null && cards[i].Guid == packet.YardCard.Guid)
            {
                cards[i] = packet.YardCard;
                return;
            }
        }
        cards.Add(packet.YardCard);
    }

    public void HandlePacket(GC_SYNC_CARD_VISITING packet)
    {
        if (packet == null)
        {
            return;
        }
        m_VisitingCard = packet.CardID;
        // The stamp is compared with KeyClickedVisitingCard in IsHasVisitingCard.
        m_VisitingSyncTime = GameManager.ServerAnsiTime;
    }
    #endregion
}
