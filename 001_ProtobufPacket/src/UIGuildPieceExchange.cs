/*
 * Main guild card-piece exchange window. It shows the request button state, a sub-window for the
 * player's own claimable request, the sorted list of other members' requests and the remaining
 * give count. Init runs in Awake and again on each OnDiffDay00 event, while Refresh is the public
 * re-read. The sub-window holds either UIGuildPieceRequest or UIGuildPieceDonationInfo, and
 * HandleCloseSubWindow and HandleShowDonationInfoWindow switch between them. Instance is set only
 * while the window is enabled, which is how the request panel reaches it through Ins.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIGuildPieceExchange : MonoBehaviour 
{
    /// <summary>
    /// Null while the window is disabled, so OnUpdate00 and callers going through Ins do nothing
    /// then.
    /// </summary>
    public static UIGuildPieceExchange Instance = null;
    public static UIGuildPieceExchange Ins
    {
        get
        {
            return Instance;
        }
    }
    public ListWrapController m_otherRequestWrap;
    public GameObject m_EmptyListObj;
    public GameObject m_helpWin;
    public GameObject m_RequestBtnOn;
    public GameObject m_RequestBtnOff;
    public UILabel m_GiveCount;

    public GameObject m_SubWindowObj;
    public UIGuildPieceRequest m_RequestWindow;
    public UIGuildPieceDonationInfo m_DonationInfo;

    private GuildCardPieceExchange selfExchange;
    private List<GuildCardPieceExchange> otherData;

    void Awake()
    {
        // The prefab text of m_GiveCount is the format string, so it must be captured before Init
        // overwrites it. Its slots are colour, count, max and colour again.
        m_giveCountFormat = m_GiveCount.text;

        // OnUpdate00 is static, so removing it before adding keeps at most one subscription
        // however many instances run Awake.
        UIDelegate.OnDiffDay00 -= OnUpdate00;
        UIDelegate.OnDiffDay00 += OnUpdate00;

        Init();
    }

    void OnDestroy()
    {
        UIDelegate.OnDiffDay00 -= OnUpdate00;
    }

    void OnEnable()
    {
        Instance = this;
    }

    void OnDisable()
    {
        Instance = null;
    }
    public static void OnUpdate00()
    {
        if (Instance != null)
        {
            Instance.Init();
        }
    }
    void Init()
    {        
        if (GameManager.PlayerDataPool.GuildData == null)
            return;

        // Init enables the request button when donateRequest is 0, while Refresh decides from
        // GetTodaySelfRequest.
        int reqCount = GameManager.PlayerDataPool.GuildData.donateRequest;
        if (reqCount == 0)
        {
            m_RequestBtnOn.SetActive(true);
            m_RequestBtnOff.SetActive(false);
        }
        else
        {
            m_RequestBtnOn.SetActive(false);
            m_RequestBtnOff.SetActive(true);
        }

        // When the player has a request ready to claim, its donation info opens in the sub-window
        // and SendGetPiece is called.
        GuildCardPieceExchange self = GameManager.PlayerDataPool.GuildData.GetSelfCanGetRequest();
        if(self != null)
        {
            m_SubWindowObj.SetActive(true);
            m_DonationInfo.Init(self);
            m_DonationInfo.gameObject.SetActive(true);
            GameManager.PlayerDataPool.GuildData.SendGetPiece();
        }
        else
        {
            m_SubWindowObj.SetActive(false);
        }
        // The request panel is always hidden after Init, even when the sub-window stays open.
        m_RequestWindow.gameObject.SetActive(false);

        otherData = GameManager.PlayerDataPool.GuildData.GetAllRequest();
        // A null result leaves the list and the empty marker as they were.
        if (otherData != null)
        {
            if (otherData.Count > 0)
            {
                otherData.Sort(requestSort);
                m_otherRequestWrap.gameObject.SetActive(true);
                m_EmptyListObj.SetActive(false);
                m_otherRequestWrap.InitList(otherData.Count, UpdateOtherItem, true);
            }
            else
            {
                m_otherRequestWrap.gameObject.SetActive(false);
                m_EmptyListObj.SetActive(true);
            }
        }
     

        // For example, a max of 10 with 10 given gives 0, and the red tag "[ff0000]" wraps the
        // number. With 7 given the count is 3 and the colour is an empty string.
        int count = Games.GlobeDefine.GlobeVar._GameConfig.m_guild_cardPiece_Max - GameManager.PlayerDataPool.GuildData.GetSelfGiveCount();
        string color = count > 0 ? string.Empty : "[ff0000]";
        m_GiveCount.text = string.Format(m_giveCountFormat, color, count, Games.GlobeDefine.GlobeVar._GameConfig.m_guild_cardPiece_Max, color);
    }
    /// <summary>
    /// Same as Init, except that the button state comes from today's own request and the sub-window
    /// is left untouched.
    /// </summary>
    public void Refresh()
    {  
        if (GameManager.PlayerDataPool.GuildData == null)
            return;
        selfExchange = GameManager.PlayerDataPool.GuildData.GetTodaySelfRequest();
        if (selfExchange == null)
        {
            m_RequestBtnOn.SetActive(true);
            m_RequestBtnOff.SetActive(false);
        }
        else
        {
            m_RequestBtnOn.SetActive(false);
            m_RequestBtnOff.SetActive(true);
        }

        otherData = GameManager.PlayerDataPool.GuildData.GetAllRequest();
        if (otherData != null)
        {
            if (otherData.Count > 0)
            {
                otherData.Sort(requestSort);
                m_otherRequestWrap.gameObject.SetActive(true);
                m_EmptyListObj.SetActive(false);
                m_otherRequestWrap.InitList(otherData.Count, UpdateOtherItem, true);
            }
            else
            {
                m_otherRequestWrap.gameObject.SetActive(false);
                m_EmptyListObj.SetActive(true);
            }
        }

        int count = Games.GlobeDefine.GlobeVar._GameConfig.m_guild_cardPiece_Max - GameManager.PlayerDataPool.GuildData.GetSelfGiveCount();
        string color = count > 0 ? string.Empty : "[ff0000]";
        m_GiveCount.text = string.Format(m_giveCountFormat, color, count, Games.GlobeDefine.GlobeVar._GameConfig.m_guild_cardPiece_Max, color);
    }

    /// <summary>
    /// Null requests go last and requests that are not full come before full ones. Then come
    /// requests whose DonateLevel is within the user's level, then pieces the player owns, then
    /// higher Rare, then larger time first. A missing card, donate config, user or card bag makes
    /// the pair compare as 0.
    /// </summary>
    private int requestSort(GuildCardPieceExchange a, GuildCardPieceExchange b)
    {
        if (a == null)
        {
            if (b == null)
                return 0;
            return 1;
        }
        if (b == null)
            return -1;

        if (a.isFull == b.isFull)
        {
            Games.Table.Tab_Card cardA = Games.Table.TableManager.GetCardByID(a.pieceId, 0);
            Games.Table.Tab_Card cardB = Games.Table.TableManager.GetCardByID(b.pieceId, 0);
            if (cardA == null || cardB == null)
                return 0;

            if (LoginData.user == null)
                return 0;

            Games.Table.Tab_PieceDonate donateA = Games.Table.TableManager.GetPieceDonateByID(cardA.Rare, 0);
            Games.Table.Tab_PieceDonate donateB = Games.Table.TableManager.GetPieceDonateByID(cardB.Rare, 0);

            if (donateA == null || donateB == null)
                return 0;

            // Locked means the user's level is below the DonateLevel of the rarity. For example,
            // DonateLevel 20 at user level 15 sorts that request after the unlocked ones.
            bool lockA = donateA.DonateLevel > LoginData.user.level;
            bool lockB = donateB.DonateLevel > LoginData.user.level;
            if (!lockA && lockB)
                return -1;
            if (lockA && !lockB)
                return 1;


            if (GameManager.PlayerDataPool.PlayerCardBag == null)
                return 0;
            
            bool hasA = GameManager.PlayerDataPool.PlayerCardBag.GetCardPiece(a.pieceId) != null;
            bool hasB = GameManager.PlayerDataPool.PlayerCardBag.GetCardPiece(b.pieceId) != null;
            if (hasA && !hasB)
                return -1;
            if (!hasA && hasB)
                return 1;

            // Within the same rarity the larger time value comes first.
            if (cardA.Rare == cardB.Rare)
            {
                if (a.time > b.time)
                    return -1;
                else if (a.time < b.time)
                    return 1;
                return 0;
            }
            else if (cardA.Rare > cardB.Rare)
                return -1;
            else
                return 1;
        }
        else
        {
            // Full requests sink below the ones that are not full.
            if (a.isFull)
                return 1;
            return -1;
        }
    }

    /// <summary>
    /// The wrap index maps straight onto the sorted otherData list.
    /// </summary>
    private void UpdateOtherItem(GameObject obj, int index)
    {
        UIGuildPieceRequestItem item = obj.GetComponent<UIGuildPieceRequestItem>();
        if (item != null)
        {
            item.Refresh(otherData[index]);
        }
    }

    public void OnClickRequest()
    {
        // The button's visible state is the gate; when the off button is showing, CenterNotice
        // 9659 is used instead of opening the request panel.
        if (m_RequestBtnOn.activeInHierarchy)
        {
            m_SubWindowObj.SetActive(true);
            m_DonationInfo.gameObject.SetActive(false);
            m_RequestWindow.Refresh();
        }
        else
        {
            Games.Utils.CenterNotice(9659, false);
        }
    }

    public void OnClise()
    {
       UIManager.CloseUI(UIInfo.GuildPieceExchange);
    }

    public void OnHelp()
    {
        m_helpWin.SetActive(true);
    }

    public void OnCloseHelp()
    {
        m_helpWin.SetActive(false);
    }

    /// <summary>
    /// Hides both child panels and the container that holds them.
    /// </summary>
    public void HandleCloseSubWindow()
    {
        m_RequestWindow.gameObject.SetActive(false);
        m_DonationInfo.gameObject.SetActive(false);
        m_SubWindowObj.SetActive(false);
    }

    /// <summary>
    /// A null info is ignored; otherwise the donation info replaces the request panel in the
    /// sub-window.
    /// </summary>
    public void HandleShowDonationInfoWindow(GuildCardPieceExchange info)
    {
        if (info == null)
            return;

        m_SubWindowObj.SetActive(true);

        m_DonationInfo.Init(info);
        m_DonationInfo.gameObject.SetActive(true);
        m_RequestWindow.gameObject.SetActive(false);
    }


    private string m_giveCountFormat = string.Empty;
}
