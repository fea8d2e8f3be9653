/*
 * Runs the final crafting step. It fills a set of slot widgets with cards from the player's bag
 * that meet each slot's requirement in the in-progress recipe, then sends their guids to craft.
 * Refresh_Start loads that recipe and activates one slot per non-empty requirement. BindPos pins
 * each slot to a scene transform, and Refresh_Finish hides the slots. Clicking a slot opens a
 * picker listing the bag cards that qualify. The choice stays in tmpSelectedCard until
 * OnClickSelectOk writes it to the slot. OnClickCraft checks that every required slot has a card,
 * then sends the packet.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Logic;
using Games.Table;
using Games.Events;
using Games.GlobeDefine;
using ProtobufPacket;

public class CraftCardSelectorItem : MonoBehaviour
{
    public int Index
    {
        get;
        set;
    }

    public Card selectCard
    {
        get;
        private set;
    }

    public GameObject addIcon;

    public UISprite cardIcon;

    /// <summary>
    /// Places the slot over a world transform by projecting it through the main camera and back out
    /// through the UI camera, with depth zeroed. A negative z, meaning the target is behind the
    /// main camera, moves the slot to a fixed far position. With no main camera the slot stays
    /// where it is.
    /// </summary>
    public void BindObj(Transform target)
    {
        if (null == CameraPipeline.MainOrFirstCamera)
        {
            return;
        }

        Vector3 pos = CameraPipeline.MainOrFirstCamera.WorldToScreenPoint(target.position);
        if (pos.z >= 0)
        {
            pos.z = 0;
            if (null != GameManager.CurScene && null != GameManager.CurScene.UICamera_Camera)
            {
                transform.position = GameManager.CurScene.UICamera_Camera.ScreenToWorldPoint(pos);
            }
        }
        else
        {
            transform.position = new Vector3(3000, 3000, 0);
        }
    }

    public void OnClick()
    {
        if (null != UICraftCardFinal.Ins)
        {
            UICraftCardFinal.Ins.TriggerSelectCard(this);
        }
    }

    /// <summary>
    /// The add icon is hidden before the model lookup. If the lookup fails, the method returns
    /// without showing the icon or storing the card.
    /// </summary>
    public void OnSelectCard(Card card)
    {
        addIcon.gameObject.SetActive(false);

        Games.Table.Tab_CharModel modelTab = Games.Table.TableManager.GetCharModelByID(card.GetCharModelId(), 0);
        if (modelTab == null)
        {
            return;
        }

        AssetManager.SetSprite(cardIcon, modelTab.HeadPicAtlas, modelTab.HeadPic);
        cardIcon.gameObject.SetActive(true);

        this.selectCard = card;
    }

    public void ClearCard()
    {
        addIcon.gameObject.SetActive(true);

        this.selectCard = null;

        cardIcon.gameObject.SetActive(false);
    }
}

public class UICraftCardFinal : MonoBehaviour
{
    public static UICraftCardFinal Ins;

    public GameObject cardSelectorWindow;
    public ListWrapController list;
    public GameObject emptyTips;

    public CraftCardSelectorItem[] selectors;

    public UILabel cardSelectTips;

    public GameObject craftBtn;
    public GameObject confirmBtn;

    public CardLittleItem cardNeed;

    private Games.Table.Tab_CraftCard tab;

    private CraftCardSelectorItem currSelector;

    private CraftCardFilterItem lastSelectedCardItem;

    private Card tmpSelectedCard
    {
        get;
        set;
    }
    
    private List<Card> filterCards = new List<Card>();

    private void Awake()
    {
        Ins = this;
    }

    private void OnDestroy()
    {
        Ins = null;
    }

    public void Refresh_Start()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_CraftCardData == null)
        {
            return;
        }

        // The recipe shown is always the one in progress, not one passed in. If there is none, tab
        // stays as it was.
        tab = Games.Table.TableManager.GetCraftCardByID(GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId, 0);
        if (tab == null)
        {
            return;
        }

        // Only slots whose card id is not -1 get an Index and are activated. Slots past the
        // recipe's count, or past the selectors array, are left as they were.
        for (int i = 0; i < tab.getCardIdCount(); ++i )
        {
            if (i >= selectors.Length)
            {
                break;
            }

            CraftCardSelectorItem item = selectors[i];

            int cardId = tab.GetCardIdbyIndex(i);
            if (-1 == cardId)
            {
                continue;
            }

            item.Index = i;
            item.gameObject.SetActive(true);
        }

        craftBtn.gameObject.SetActive(true);
        confirmBtn.SetActive(false);
    }

    /// <summary>
    /// Selector i takes posList[i], so posList needs at least as many entries as there are
    /// selectors.
    /// </summary>
    public void BindPos(CraftCardEffect effect)
    {
        int index = 0;
        foreach (var item in selectors)
        {
            item.BindObj(effect.posList[index++]);
        }
    }

    public void Refresh_Finish()
    {
        foreach (var item in selectors)
        {
            item.gameObject.SetActive(false);
        }

        craftBtn.gameObject.SetActive(false);
    }

    public void OnClickClose()
    {
        GameManager.EnterMainLobby();
    }

    /// <summary>
    /// Opens the picker for one slot. The slot's requirement is built from the recipe row at its
    /// Index and shown in cardNeed. The slot's current card becomes the pending choice so it
    /// appears first and highlighted.
    /// </summary>
    public void TriggerSelectCard(CraftCardSelectorItem selector)
    {
        if (null == selector)
        {
            return;
        }

        if (selector.Index < 0 || selector.Index >= tab.getCardIdCount())
        {
            return;
        }

        ClearSelected();

        cardSelectorWindow.SetActive(true);

        int cardId = tab.GetCardIdbyIndex(selector.Index);
        int level = (int)tab.GetCardLvbyIndex(selector.Index);
        int rare = (int)tab.GetCardQualitybyIndex(selector.Index);
        int awakening = (int)tab.GetCardAwakeLvbyIndex(selector.Index);
        int star = (int)tab.GetCardStarbyIndex(selector.Index);

        Card card = new Card(cardId);
        card.Star = star;
        card.Awakening = awakening;
        card.Level = level;

        cardNeed.Init(card, CardLittleItem.ItemType.Invalid);
        cardSelectTips.text = tab.GetCardTipsbyIndex(selector.Index);

        this.tmpSelectedCard = selector.selectCard;
        this.currSelector = selector;

        this.lastSelectedCardItem = null;

        confirmBtn.SetActive(this.tmpSelectedCard != null);

        filterCards.Clear();

        var cards = GameManager.PlayerDataPool.PlayerCardBag.CardList;
        
        // A bag card qualifies when it has the same CardId and its level, star, rarity and
        // awakening are each at least the required value. A card with star 5 passes a star 3
        // requirement.
        foreach (var item in cards)
        {
            if (null == item)
            {
                continue;
            }

            if (item.CardId != cardId)
            {
                continue;
            }

            if (item.Level < level)
            {
                continue;
            }

            if (item.Star < star)
            {
                continue;
            }

            if (item.GetRare() < rare)
            {
                continue;
            }

            if (item.Awakening < awakening)
            {
                continue;
            }

            // Cards already placed in other slots are left out, matched by Guid, so one card
            // cannot fill two slots. The slot being edited is skipped, so its own card stays in
            // the list.
            bool isCardInSelectors = false;
            foreach (var selector2 in selectors)
            {
                if (selector2 == selector)
                {
                    continue;
                }
                
                if (selector2.selectCard != null && selector2.selectCard.Guid == item.Guid)
                {
                    isCardInSelectors = true;
                    break;
                }
            }
            if (isCardInSelectors)
            {
                continue;
            }

            filterCards.Add(item);
        }

        filterCards.Sort(Comparison);
        
        emptyTips.SetActive(filterCards.Count == 0);
        
        list.InitList(filterCards.Count, DelOnUpdateItem, true);
    }

    /// <summary>
    /// Nulls go last and the pending choice goes first. Next come cards that are not logic-locked,
    /// then unlocked before locked. Ties are ordered by ascending star, level, awakening and guid.
    /// So two unlocked cards with stars 3 and 5 list the star 3 card first, placing the weakest
    /// cards at the top.
    /// </summary>
    private int Comparison(Card x, Card y)
    {
        if (null == x)
        {
            if (null == y)
            {
                return 0;
            }
            return 1;
        }

        if (null == y)
        {
            return -1;
        }

        if (null != tmpSelectedCard && x.Guid != y.Guid)
        {
            if (x.Guid == tmpSelectedCard.Guid)
            {
                return -1;
            }

            if (y.Guid == tmpSelectedCard.Guid)
            {
                return 1;
            }
        }

        if (!x.IsLogicLock(false) && y.IsLogicLock(false))
        {
            return -1;
        }

        if (x.IsLogicLock(false) && !y.IsLogicLock(false))
        {
            return 1;
        }

        if (!x.Locked && y.Locked)
        {
            return -1;
        }

        if (x.Locked && !y.Locked)
        {
            return 1;
        }

        if (x.Star < y.Star)
        {
            return -1;
        }

        if (y.Star < x.Star)
        {
            return 1;
        }

        if (x.Level < y.Level)
        {
            return -1;
        }

        if (y.Level < x.Level)
        {
            return 1;
        }

        if (x.Awakening < y.Awakening)
        {
            return -1;
        }

        if (y.Awakening < x.Awakening)
        {
            return 1;
        }

        // Equal guids return 0 here; a greater x guid returns 1.
        if (x.Guid < y.Guid)
        {
            return -1;
        }

        return x.Guid == y.Guid ? 0 : 1;
    }

    /// <summary>
    /// Called by the list for each row it fills. The row holding the pending card, matched by
    /// reference, is highlighted. If that row is not yet the tracked selection, OnSelectCard makes
    /// it so, which keeps lastSelectedCardItem in step with whichever row object shows that card.
    /// </summary>
    private void DelOnUpdateItem(GameObject item, int index)
    {
        CraftCardFilterItem filterItem = item.GetComponent<CraftCardFilterItem>();
        if (filterItem == null)
        {
            return;
        }

        if (index < 0 || index >= filterCards.Count)
        {
            return;
        }
        var fillCard = filterCards[index];
        if (null == tmpSelectedCard)
        {
          filterItem.Refreh(fillCard, false);
        }
        else
        {
            filterItem.Refreh(fillCard, (object)fillCard == (object)tmpSelectedCard);
            if ((object)fillCard == (object)tmpSelectedCard && lastSelectedCardItem != filterItem)
            {
                OnSelectCard(filterItem);
            }
        }
    }

    public void OnSelectCard(CraftCardFilterItem item)
    {
        if (null != lastSelectedCardItem)
        {
            lastSelectedCardItem.SetSelected(false);
        }

        // Clicking the selected row again deselects it. This also clears the slot's card straight
        // away, without waiting for OK, and notice 12893 is shown only when the slot had a card.
        if (lastSelectedCardItem == item)
        {
            if (null != currSelector.selectCard)
            {
                Games.Utils.CenterNotice(12893, false);
            }

            lastSelectedCardItem = null;
            item.SetSelected(false);
            tmpSelectedCard = null;
            this.currSelector.ClearCard();
            confirmBtn.gameObject.SetActive(false);
        }
        else
        {
            lastSelectedCardItem = item;
            lastSelectedCardItem.SetSelected(true);
            tmpSelectedCard = lastSelectedCardItem.activeCard;
            confirmBtn.SetActive(tmpSelectedCard != null);
        }
    }

    /// <summary>
    /// Commits the pending card to the slot being edited. With nothing pending the slot is left as
    /// it is, and the picker closes either way.
    /// </summary>
    public void OnClickSelectOk()
    {
        if (tmpSelectedCard != null)
        {
            currSelector.OnSelectCard(tmpSelectedCard);
            Games.Utils.CenterNotice(12803, false);
        }

        cardSelectorWindow.SetActive(false);

        ClearSelected();
    }

    public void OnClickSelectClose()
    {
        cardSelectorWindow.SetActive(false);

        ClearSelected();
    }

    private void ClearSelected()
    {
        tmpSelectedCard = null;
        currSelector = null;
        lastSelectedCardItem = null;
    }

    /// <summary>
    /// Counts the required slots, those whose id is not -1, and compares that with the number of
    /// filled selectors. For a recipe with ids [5, -1, 7] two cards are needed, so one placed card
    /// shows notice 11387 and nothing is sent.
    /// </summary>
    public void OnClickCraft()
    {
        List<ulong> cardGuidList = new List<ulong>();
        
        foreach (var item in selectors)
        {
            if (item.selectCard != null)
            {
                cardGuidList.Add(item.selectCard.Guid);
            }
        }

        int num = 0;
        for (int i = 0; i < tab.getCardIdCount(); ++i)
        {
            int cardId = tab.GetCardIdbyIndex(i);
            if (-1 == cardId)
            {
                continue;
            }
            ++num;
        }

        if (cardGuidList.Count < num)
        {
            Games.Utils.CenterNotice(11387, false);
            return;
        }

        CG_CRAFT_CARD_PAK pak = new CG_CRAFT_CARD_PAK();
        pak.data.craftCardId = tab.Id;
        pak.data.cardGuidList = cardGuidList;
        pak.SendPacket();
    }

    public void OnClickChangeCraftCard()
    {
        UIManager.ShowUI(UIInfo.CraftCardList, null, null, UIStack.StackType.None);
    }
    
}
