/*
 * Shows gained cards one at a time through a single window. The static Show overloads append to a
 * shared queue and open the window only when no instance exists; the window's Awake sets the
 * instance, and the open callback displays the head of the queue. Each close click that comes
 * after a short delay removes the head and shows the next card, or closes the window when the
 * queue runs out, and then asks any open battle end windows to show theirs. OnDestroy clears both
 * the instance and the queue. Sharing hides chosen objects during the capture and restores their
 * earlier active states afterward.
 */
using ProtobufPacket;
using Games.Table;
using System.Collections.Generic;
using UnityEngine;

public class CardGainShowController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; Show uses it to decide whether the window still has
    /// to be opened.
    /// </summary>
    private static CardGainShowController s_instance = null;
    public static CardGainShowController s_Instance
    {
        get
        {
            return s_instance;
        }
    }

    public UILabel m_cardName;            // 名称
    public UISprite m_cardRare;           // 稀有度图片
    public PaintNormalizer m_cardPainting;// 卡牌图片
    public GameObject[] m_ShareHide;

    /// <summary>
    /// Seconds after a card appears during which close clicks are ignored.
    /// </summary>
    public float m_closeDelayTime = 0.5f;

    private UITweener[] m_tweeners;

    private float m_beginShowTime;

    private Card m_card;
    public Card Card { get { return m_card; } }

    /// <summary>
    /// Queue of cards to show; index 0 is the card currently on screen.
    /// </summary>
    static List<Card> m_DropCardList = new List<Card>();
    public static void Show(params Card[] cards)
    {
        for (int i = 0; i < cards.Length; ++i)
        {
            m_DropCardList.Add(cards[i]);
        }
        // When the window is already open, new cards just wait in the queue behind the current
        // one.
        if (s_instance == null)
        {
            UIManager.ShowUI(UIInfo.CardGainShow, OnShow, null);
        }
    }

    public static void Show(List<Card> cardList)
    {
        if (null == cardList)
            return;

        m_DropCardList.AddRange(cardList);
        if (s_instance == null)
        {
            UIManager.ShowUI(UIInfo.CardGainShow, OnShow, null);
        }
    }

    static void OnShow(bool bSuccess, object param)
    {
        // Skipped if loading failed or Awake has not yet set the instance.
        if (!bSuccess || s_instance == null)
            return;

        if (m_DropCardList.Count <= 0)
            return;

        s_instance.InitData(m_DropCardList[0]);
    }

    void Awake()
    {
        s_instance = this;
        // Collected once so each new card can replay the same intro tweens.
        m_tweeners = GetComponentsInChildren<UITweener>();
    }

    void OnDestroy()
    {
        s_instance = null;
        // Cards still queued when the window is destroyed are dropped.
        m_DropCardList.Clear();
    }

    void ResetAnimation()
    {
        if (m_tweeners == null)
            return;

        for (int i = 0; i < m_tweeners.Length; ++i)
        {
            m_tweeners[i].ResetToBeginning();
            m_tweeners[i].PlayForward();
        }
    }

    public void OnClickClose()
    {
        // Clicks within m_closeDelayTime of the last InitData are ignored, for example anything
        // under 0.5 s with the default value.
        if (Time.time - m_beginShowTime < m_closeDelayTime)
            return;

        if (m_DropCardList.Count <= 0)
        {
            UIManager.CloseUI(UIInfo.CardGainShow);
        }
        else
        {
            // Drops the card just seen; for example, with three queued, the second is shown and
            // two remain.
            m_DropCardList.RemoveAt(0);
            if (m_DropCardList.Count <= 0)
            {
                UIManager.CloseUI(UIInfo.CardGainShow);
            }
            else
            {
                InitData(m_DropCardList[0]);
            }
        }

        // These calls run on every accepted click, not only when the window closes.
        if (UIBattleEndAdventure._instance != null)
            UIBattleEndAdventure._instance.ShowOpenWindow();

        if(UIBattleEndTreasure._instance != null)
            UIBattleEndTreasure._instance.ShowOpenWindow();

        if (UIBattleEndStoryBoss._instance != null)
            UIBattleEndStoryBoss._instance.ShowOpenWindow();
    }

    void InitData(Card card)
    {
        if (null == card)
            return;

        // 显示名称
        m_card = card;
        Tab_Card tableItem = TableManager.GetCardByID(m_card.CardId, 0);
        if (null == tableItem)
            return;

        // 名称
        string cardName = m_card.GetName();
        // A two-character name gets a full-width space between its characters.
        if (cardName.Length == 2)
            m_cardName.text    = cardName[0] + "　" + cardName[1];
        else
            m_cardName.text       = m_card.GetName();
        // 稀有度
        m_cardRare.spriteName = CardTool.GetCardRareIconName(tableItem.Rare);
        // 绘图
        m_cardPainting.Setup(m_card.GetCharModelId());

        // Restarts both the close delay and the tweens for each card.
        m_beginShowTime = Time.time;
        ResetAnimation();
    }

    /// <summary>
    /// 显示卡牌详细信息
    /// </summary>
    public void OnInfoClick()
    {
        CardDynamicInfoWindow.Show(m_card, null, true, true, false);
    }

    /// <summary>
    /// 显示分享窗口
    /// </summary>
    public void OnShareClick()
    {
        if (m_card != null)
        {
            ShareController.ShareBoardPreInfo shareInfo = new ShareController.ShareBoardPreInfo();
            shareInfo.shareBoardType = ShareController.ShareBoardType.SingleCard;
            shareInfo.shareCardGuid = m_card.Guid;
            shareInfo.card = m_card;
            shareInfo.needURSprite = false;
            shareInfo.needMaxLevelSprite = false;
            shareInfo.needAwakeSprite = true;
            shareInfo.needAugurSprite = false;

            ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_CARDGAIN, shareInfo);
        }
    }

    List<bool>  m_ShareHideShow = new List<bool>();

    void OnShareBegin()
    {
        // For a card whose rare value is 4, the share image name comes from the card's description
        // table row.
        if (m_card != null && m_card.GetRare() == 4 && ShareWindowControllor.Instance != null)
        {
            Tab_CardDesc desc = TableManager.GetCardDescByID(m_card.CardId, 0);
            if (desc != null)
                ShareWindowControllor.Instance.CloudImageName = desc.SharePic;
        }

        // Records each object's active state before hiding it, so OnShareEnd can restore it.
        m_ShareHideShow.Clear();
        for (int i = 0; i < m_ShareHide.Length; ++i)
        {
            m_ShareHideShow.Add(m_ShareHide[i].activeSelf);
            m_ShareHide[i].SetActive(false);
        }
    }

    void OnShareEnd()
    {
        // Bounded by both lengths in case the recorded list is shorter than the array.
        for (int i = 0; i < m_ShareHide.Length && i < m_ShareHideShow.Count; ++i)
        {
            m_ShareHide[i].SetActive(m_ShareHideShow[i]);
        }
    }
}
