/*
 * Lists the player's cards of class OTHER and lets the player dispatch one to the guild or
 * withdraw it. Start copies this guild member's DispatchCard guids into m_MyDispatchList, builds
 * the sorted list and clicks the first rendered item so the detail panel is filled. A click goes
 * through HandleCardItemClick, which moves the highlight and redraws the right-hand panel for
 * m_Card. OnDispatchClick only sends a packet; HandleLoanCard re-reads the member's guids and
 * redraws the count, list and selection. The static tutorial fields are read once in Start and
 * then reset.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using DataCenter;

/// <summary>
/// 派遣卡牌选卡界面
/// </summary>
public class DispatchCardRootController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no window is alive.
    /// </summary>
    public static DispatchCardRootController Instance;

    public ListWrapController m_CardListWrap;   // 卡牌列表
    public UISprite m_CardRareIcon;     // 右侧详细 稀有度图
    public UILabel m_CardNameLabel;     // 右侧详细 名字
    public PaintNormalizer m_CardPaint; // 右侧详细 卡牌形象
    public UILabel m_DispatchBtnLabel;  // 右侧 派遣按钮文字
    public UILabel m_DispatchCountLabel;  // 已派遣数量
    public UILabel m_EarnLabel;

    /// <summary>
    /// Captured by OnUpdateCardItem for the item drawn at index 0; it is cleared only in OnDestroy,
    /// so later redraws never pick a new default.
    /// </summary>
    CardBagItemLogic m_DefaultChoose;
    Card m_Card;    // 当前选择卡
    /// <summary>
    /// Set before the window opens; UpdateTutorialOnShow consumes both fields together and restores
    /// Invalid and -1.
    /// </summary>
    public static  TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;		//强制引导打开更新教程状态
	public static  int m_TutorialStepOnShow = -1;		//强制引导打开更新教程状态
    private List<Card> m_CardList = new List<Card>();    // 该界面所用数据
    /// <summary>
    /// Guids of this member's dispatched cards; they drive sort order, the limit flag, the button
    /// text and which packet is sent.
    /// </summary>
    private List<ulong> m_MyDispatchList = new List<ulong>();
    void Awake()
    {
        Instance = this;
    }
    
    void Start()
    {
        // With no guild member record, Start returns before filling any label or list, so the
        // prefab defaults stay on screen.
        GuildMember member = GameManager.PlayerDataPool.GuildData.SelfMember;
        if (member == null)
        {
            return;
        }

        m_EarnLabel.text = StrDictionary.GetDicByID(9038, GlobeVar._GameConfig.m_nLoanCoinPerBattle, GlobeVar._GameConfig.m_nLoanEarnPerBattle);

        m_MyDispatchList.Clear();
        m_MyDispatchList.AddRange(member.DispatchCard);
        InitCountLabel();
        InitList(true);

        UpdateTutorialOnShow();
    }

    void OnDestroy()
    {
        Instance = null;
        m_CardList.Clear();
        m_MyDispatchList.Clear();
        m_DefaultChoose = null;
        m_Card = null;
    }

    void InitCountLabel()
    {
        // The count is shown against a fixed cap of 2, the same cap that OnUpdateCardItem uses for
        // the limit flag.
        m_DispatchCountLabel.text = StrDictionary.GetDicByID(8837, m_MyDispatchList.Count, 2);
    }
    
    /// <summary>
    /// When bFirst is true the wrap is initialised and the default item is clicked; when it is
    /// false the existing items are only repainted with the re-sorted data.
    /// </summary>
    void InitList(bool bFirst)
    {
        m_CardList.Clear();
        m_CardList.AddRange(
                GameManager.PlayerDataPool.PlayerCardBag.CardFilter(CardSortType.Invalid, IsCardFilter));
        // Sorting changes which card sits at index 0, so the default choice is always the first
        // card after sorting.
        m_CardList.Sort(DispatchSort);

        if (bFirst)
        {
            m_CardListWrap.InitList(m_CardList.Count, OnUpdateCardItem, true);
            if (m_DefaultChoose != null)
            {
                // Acts like a click on the first item so the detail panel is not empty when the
                // window opens.
                m_DefaultChoose.OnItemClick();
            }
        }
        else
        {
            m_CardListWrap.UpdateAllItem();
        }
    }

    bool IsCardFilter(Card card)
    {
        return card != null
            && card.GetClassId() == (int)Games.GlobeDefine.CLASSTYPE.OTHER;
    }

    /// <summary>
    /// Equal references compare as 0, while null or invalid cards go last. Dispatched cards come
    /// before the others, and CardSort_Level decides the rest. For example, a dispatched left card
    /// against an undispatched right card returns -1, so the left card is placed first.
    /// </summary>
    int DispatchSort(Card left, Card right)
    {
        if (ReferenceEquals(left, right))
        {
            return 0;
        }

        if (left == null || !left.IsValid())
        {
            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        bool bState_left = m_MyDispatchList.Contains(left.Guid);
        bool bState_right = m_MyDispatchList.Contains(right.Guid);
        // 已派遣卡在最前面
        if (bState_left && !bState_right)
        {
            return -1;
        }

        if (!bState_left && bState_right)
        {
            return 1;
        }

        return CardTool.CardSort_Level(left, right);
    }

    void OnUpdateCardItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_CardList.Count)
        {
            return;
        }

        if (m_CardList[index] == null)
        {
            return;
        }

        CardBagItemLogic itemLogic = item.GetComponent<CardBagItemLogic>();
        if (itemLogic == null)
        {
            return;
        }

        // A card is limited once two cards are dispatched and it is not one of them. With two
        // guids listed, every other card is limited; with one guid listed, no card is.
        bool bLimitState = m_MyDispatchList.Count >= 2 && !m_MyDispatchList.Contains(m_CardList[index].Guid);
        itemLogic.InitGuildDispatch(m_CardList[index], bLimitState);
        // 默认选择
        if (m_DefaultChoose == null && index == 0)
        {
            m_DefaultChoose = itemLogic;
        }
    }

    /// <summary>
    /// Keeps m_Card and calls HandleCardItemClick again, so the highlight and the button text
    /// follow the new dispatch state. A null m_Card makes that call return at once.
    /// </summary>
    public void HandleLoanCard()
    {
        GuildMember member = GameManager.PlayerDataPool.GuildData.SelfMember;
        if (member == null)
        {
            return;
        }
        m_MyDispatchList.Clear();
        m_MyDispatchList.AddRange(member.DispatchCard);
        InitCountLabel();
        InitList(false);
        HandleCardItemClick(m_Card);
    }

    public void OnCloseBtnClick()
    {
        UIManager.CloseUI(UIInfo.DispatchCardRoot);
    }

    public void HandleCardItemClick(Card card)
    {
        if (card == null)
        {
            return;
        }

        // 更新所有选中状态
        CardBagItemLogic[] items = m_CardListWrap.GetComponentsInChildren< CardBagItemLogic>();
        // Only the item objects that currently exist are compared, by guid, so the highlight
        // follows the card and not the slot.
        for (int i = 0; i < items.Length; i++)
        {
            items[i].UpdateChoose(items[i].GetGuid() == card.Guid);
        }
        m_Card = card;
        InitChooseCard();
    }

    void InitChooseCard()
    {
        if (m_Card == null)
        {
            return;
        }
        Games.Table.Tab_Card table = m_Card.GetTable_Card();
        if (table == null)
        {
            return;
        }
        // 稀有度
        m_CardRareIcon.spriteName = CardTool.GetCardRareIconName(table.Rare);

        string name = m_Card.GetName();
        // A name of exactly two characters gets a full-width space between them; every other
        // length is shown unchanged.
        if (name.Length == 2)   // 两个字的名字居中
        {
            m_CardNameLabel.text = name[0] + "　" + name[1];
        }
        else
        {
            m_CardNameLabel.text = name;
        }
        
        m_CardPaint.Setup(m_Card.GetCharModelId());

        // Text 8838 is used when the card is already dispatched, and 8839 otherwise.
        m_DispatchBtnLabel.text = m_MyDispatchList.Contains(m_Card.Guid) ? StrDictionary.GetDicByID(8838) : StrDictionary.GetDicByID(8839);
    }

    public void OnDispatchClick()
    {
        if (m_Card == null)
        {
            return;
        }

        // The card acts as a toggle, so a dispatched card sends a cancel packet and any other card
        // sends a modify packet. The local list is not changed here.
        if (m_MyDispatchList.Contains(m_Card.Guid))
        {
            CG_CANCEL_GUILD_LOAN_CARD_PAK packet = new CG_CANCEL_GUILD_LOAN_CARD_PAK();
            packet.data.CardGuid = m_Card.Guid;
            packet.SendPacket();
        }
        else
        {
            CG_MODIFY_GUILD_LOAN_CARD_PAK packet = new CG_MODIFY_GUILD_LOAN_CARD_PAK();
            packet.data.CardGuid = m_Card.Guid;
            packet.SendPacket();
        }
    }

    #region TutorialChange
    /// <summary>
    /// 教程状态更新 处理派遣卡牌教程
    /// </summary>
    void UpdateTutorialOnShow()
    {
        // Nothing to do when both fields still hold their defaults.
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
        {
            return;
        }

        // Only CardDispatch step 2 shows a tutorial; any other pair is just cleared below.
        if (m_TutorialGroupOnShow == TutorialGroup.CardDispatch && m_TutorialStepOnShow == 2)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardDispatch, 2, null);			//	派遣任务 教程
        }

        m_TutorialGroupOnShow = TutorialGroup.Invalid;			//	清除上一次缓存
    	m_TutorialStepOnShow = -1;			//	清除上一次缓存
    }

    /// <summary>
    /// 教程状态变化
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        // The tutorial is ended only while it is at CardDispatch step 2.
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardDispatch, 2))
        {
            TutorialRoot.TutorialOver();	//	派遣任务 教程结束
        }
    }
    #endregion
}
