/*
 * Mode-selection screen shown before entering the fair. Start fills the ticket display, the
 * stamina cost text, the remaining no-ticket plays and two drop previews, then sets the augur icon
 * and the friends-help button. Each entry click sends CG_FAIR_ENTER_PAK carrying the chosen mode
 * as an sbyte. A normal entry is first diverted to the friends-help window when that help is
 * offered and the player holds no tickets. _instance is set in Awake and cleared on destroy.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class FairModeController : MonoBehaviour
{
    public static FairModeController _instance = null;

    public CurrencyShowItem m_TicketCurrency;
    public UISprite m_TicketIcon;
    public UILabel m_CostStaminaLabel;
    public UILabel m_NoTicketRemainLabel;
    public DropPreviewItem[] m_NormalDropPreview;
    public DropPreviewItem[] m_NoTicketDropPreview;

    public GameObject m_NormalAugurIcon;

    public GameObject m_FriendsHelpBtn;

    public GameObject m_RankWindow;

    void Awake()
    {
        _instance = this;
    }

    void Start()
    {
        // If the ticket item row is missing, Start returns before anything else, leaving the
        // labels, previews, augur icon and help button unset.
        Tab_Item tItem = TableManager.GetItemByID(GlobeVar._GameConfig.m_nFairTicketItemId, 0);
        if (tItem == null)
        {
            return;
        }
        m_TicketCurrency.Init(GlobeVar._GameConfig.m_nFairTicketItemId);
        m_TicketIcon.spriteName = tItem.Icon;
        m_CostStaminaLabel.text = StrDictionary.GetDicByID(8980, GlobeVar._GameConfig.m_nFairNoTicketStamina);
        // Remaining plays are the daily maximum minus plays used today; for example, a maximum of
        // 3 with 1 used shows "2".
        m_NoTicketRemainLabel.text = (GlobeVar._GameConfig.m_nFairNoTicketDayPlayMax
            - GameManager.PlayerDataPool.FairData.NoTicketDayPlay).ToString();

        InitDropPreview(m_NormalDropPreview, 1001);
        InitDropPreview(m_NoTicketDropPreview, 1002);

        // AugurUI
        m_NormalAugurIcon.SetActive(GameManager.PlayerDataPool.PlayerAugurData.IsHaveFunctionId(AugurFunctionId.ExtraCardPiece));

        // Friends Help
        UpdateFriendsHelp();
    }

    void OnDestroy()
    {
        _instance = null;
    }

    // UI EVENT
    public void OnNormalClick()
    {
        // Shares its test with UpdateFriendsHelp but adds the ticket count, so the help window
        // only intercepts when the player has no tickets at all.
        if (IsShowFriendsHelpWindow())
        {
            OnFriendsHelpClick();
            return;
        }

        CG_FAIR_ENTER_PAK packet = new CG_FAIR_ENTER_PAK();
        packet.data.EnterMode = (sbyte)FairEnterMode.Normal;
        packet.SendPacket();
    }

    public void OnNoTicketClick()
    {
        CG_FAIR_ENTER_PAK packet = new CG_FAIR_ENTER_PAK();
        packet.data.EnterMode = (sbyte)FairEnterMode.NoTicket;
        packet.SendPacket();
    }

    /// <summary>
    /// Hides every slot, then shows the first min(items.Length, preview count) slots, each
    /// refreshed with the item id and count at the same index. For example, 5 slots and 3 table
    /// entries show slots 0 to 2 and hide 3 and 4. A missing row returns before hiding, so the
    /// slots keep their prior state.
    /// </summary>
    void InitDropPreview(DropPreviewItem[] items, int nDropPreviewId)
    {
        if (items == null)
        {
            return;
        }
        Tab_DropPreview tDropPreview = TableManager.GetDropPreviewByID(nDropPreviewId, 0);
        if (tDropPreview == null)
        {
            return;
        }
        for (int i = 0; i < items.Length; ++i)
        {
            items[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < items.Length && i < tDropPreview.getDropPreviewCount(); ++i)
        {
            items[i].gameObject.SetActive(true);
            items[i].Refresh(tDropPreview.GetDropPreviewbyIndex(i), tDropPreview.GetDropPreviewNumbyIndex(i));
        }
    }

    // Friends Help
    public void UpdateFriendsHelp()
    {
        bool bActive = GameManager.PlayerDataPool.FriendsHelp.IsShowBtnByHelpType(ProtobufPacket._FriendsHelp.HelpType.FairTicket);
        m_FriendsHelpBtn.SetActive(bActive);
    }

    public bool IsShowFriendsHelpWindow()
    {
        // Returns true only when the FairTicket help button would be shown and the pack holds zero
        // fair tickets.
        bool bWindow = GameManager.PlayerDataPool.FriendsHelp.IsShowBtnByHelpType(ProtobufPacket._FriendsHelp.HelpType.FairTicket);

        int nCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(GlobeVar._GameConfig.m_nFairTicketItemId);
        if (bWindow && nCount == 0)
        {
            return true;
        }
        return false;
    }

    public void OnFriendsHelpClick()
    {
        UIFriendsHelpScene.OpenWindow(FriendsHelpSceneType.FairTicket);
    }

    public void OnAugurIconClick()
    {
        BuffWindowRoot.ShowAll();
    }

    public void OnRankClick()
    {
        m_RankWindow.SetActive(true);
    }
}
