/*
 * Strengthens one quartz on a card by sending a request and waiting for the server's reply. A run
 * chains requests, sending the next one from each result until its count is spent. Show parks the
 * card and quartz guid statically, and either the live instance or Start takes them, which also
 * stops any run. StopRun ends a run after the last result, an error or a missing quartz, and opens
 * the friends-help scene when one was held back during the run.
 */
using Games;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// Strengthens one quartz of a card (QuartzStrengthen), once or in a run of several tries.
/// </summary>
public class QuartzStrengthenWindow : MonoBehaviour
{
    private static QuartzStrengthenWindow m_Instance = null;
    public static QuartzStrengthenWindow Instance
    {
        get { return m_Instance; }
    }

    private static Card s_ShowCard = null;
    /// <summary>
    /// ulong.MaxValue marks no quartz. The guid is looked up on the card's orbment on every send,
    /// so a quartz that has left the card ends the run.
    /// </summary>
    private static ulong s_ShowQuartzGuid = ulong.MaxValue;

    public UISprite m_QuartzIcon;
    public UILabel m_QuartzNameLabel;
    public UIToggle m_UseStoneToggle;
    public GameObject m_FriendsHelpObj;
    /// <summary>
    /// This is the number of tries in a run, counting the first, since m_StrengCount starts at
    /// m_RunCount - 1.
    /// </summary>
    public int m_RunCount = 10;

    // A run is under way while m_bIsStrengthen is set; m_StrengCount tries are still to go.
    public bool m_bIsStrengthen = false;
    public int m_StrengCount = 0;
    // The friends-help scene that came during a run opens when the run ends.
    public bool m_needNoticeFHAfterTen = false;

    private Card m_Card = null;
    private ulong m_QuartzGuid = ulong.MaxValue;

    public bool IsShow
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    public static void Show(Card card, ulong quartzGuid)
    {
        s_ShowCard = card;
        s_ShowQuartzGuid = quartzGuid;
        if (m_Instance != null)
        {
            m_Instance.TakeShowParams();
            return;
        }
        UIManager.ShowUI(UIInfo.QuartzStrengthen);
    }

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        TakeShowParams();
        UpdateFriendsHelp();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void TakeShowParams()
    {
        if (s_ShowCard == null)
        {
            return;
        }
        m_Card = s_ShowCard;
        m_QuartzGuid = s_ShowQuartzGuid;
        s_ShowCard = null;
        s_ShowQuartzGuid = ulong.MaxValue;
        // Taking a new quartz ends any run under way, so later results send nothing more.
        StopRun();
        UpdateQuartz();
    }

    Quartz CurQuartz()
    {
        return m_Card != null ? m_Card.Orbment.GetQuartz(m_QuartzGuid) : null;
    }

    void UpdateQuartz()
    {
        Quartz quartz = CurQuartz();
        if (quartz == null)
        {
            return;
        }
        if (m_QuartzIcon != null)
        {
            m_QuartzIcon.spriteName = QuartzTool.GetQuartzIconByClassId(quartz.GetClassId());
        }
        if (m_QuartzNameLabel != null)
        {
            m_QuartzNameLabel.text = QuartzTool.GetStrtngehtnName(quartz.QuartzId, quartz.Strengthen);
        }
    }

    void SendStrengthen()
    {
        if (m_Card == null || CurQuartz() == null)
        {
            StopRun();
            return;
        }
        CG_QUARTZ_STRENGTHEN_PAK pak = new CG_QUARTZ_STRENGTHEN_PAK();
        pak.data.QuartzGuid = m_QuartzGuid;
        pak.data.CardGuid = m_Card.Guid;
        // The stone toggle is read on each send, so changing it during a run affects the tries
        // still to come.
        pak.data.UseStone = m_UseStoneToggle != null && m_UseStoneToggle.value;
        pak.SendPacket();
    }

    public void OnStrengthenClick()
    {
        // A second click during a run is ignored until StopRun clears the flag.
        if (m_bIsStrengthen)
        {
            return;
        }
        m_bIsStrengthen = true;
        m_StrengCount = 0;
        SendStrengthen();
    }

    public void OnStrengthenRunClick()
    {
        if (m_bIsStrengthen)
        {
            return;
        }
        m_bIsStrengthen = true;
        // With m_RunCount at 10, the count starts at 9: this first send plus nine more from
        // HandleQuartzStrengthen make ten tries.
        m_StrengCount = m_RunCount - 1;
        SendStrengthen();
    }

    void StopRun()
    {
        m_bIsStrengthen = false;
        m_StrengCount = 0;
        if (m_needNoticeFHAfterTen)
        {
            m_needNoticeFHAfterTen = false;
            UIFriendsHelpScene.OpenWindow(FriendsHelpSceneType.Soul);
        }
    }

    /// <summary>
    /// A result, success or not, goes on with the run while tries are left.
    /// </summary>
    public void HandleQuartzStrengthen(bool bSuccess)
    {
        UpdateQuartz();
        // After a single click the count is 0, so the first result goes straight to StopRun.
        if (m_bIsStrengthen && m_StrengCount > 0)
        {
            m_StrengCount--;
            SendStrengthen();
            return;
        }
        StopRun();
    }

    public void HandleQuartzStrengError(GC_QUARTZ_STRENGTHEN_ERROR packet)
    {
        // An error ends the run at once and shows the notice when the packet carries a dictionary
        // id.
        StopRun();
        if (packet != null && packet.has_dicId)
        {
            Utils.CenterNotice(packet.dicId, false);
        }
    }

    public void UpdateFriendsHelp()
    {
        if (m_FriendsHelpObj != null && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.FriendsHelp != null)
        {
            m_FriendsHelpObj.SetActive(GameManager.PlayerDataPool.FriendsHelp.IsOpen());
        }
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzStrengthen, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
