/*
 * Shows one craft-card recipe, with its quest list, the cards it requires and a start button, and
 * sends the request that begins crafting it. Refresh(int) loads the recipe row and stores it in
 * tab; the parameterless Refresh and OnClickStart both depend on that stored row. Starting is
 * rate-limited by a one-unit cooldown and needs a confirmation first when another craft is already
 * in progress. After the packet is sent, control moves from the recipe list to the compose screen,
 * and the static fields set on CraftCardQuestWindow pick the recipe and the tips shown there.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Logic;

public class CraftCardQuestWindowSimple : MonoBehaviour
{
    public UIGrid questListRoot;

    public UIGrid cardNeedListRoot;

    public GameObject startBtn;

    public Games.Table.Tab_CraftCard tab
    {
        get;
        private set;
    }

    private Card m_Card;

    private List<CraftCardQuestItem> questItems = new List<CraftCardQuestItem>();
    private List<CardLittleItem> cardItems = new List<CardLittleItem>();

    /// <summary>
    /// Redraws the last recipe shown; does nothing if none has been loaded.
    /// </summary>
    public void Refresh()
    {
        if (tab != null)
        {
            Refresh(tab.Id);
        }
    }

    /// <summary>
    /// If the id has no row, tab becomes null and the window keeps whatever it showed before.
    /// </summary>
    public void Refresh(int id)
    {
        tab = Games.Table.TableManager.GetCraftCardByID(id, 0);
        if (tab == null)
        {
            return;
        }

        m_Card = new Card(tab.CraftCardId);

        // Hide every quest slot first so slots beyond this recipe's quest count stay hidden.
        questListRoot.GetComponentsInChildren<CraftCardQuestItem>(true, questItems);
        foreach (var item in questItems)
        {
            item.gameObject.SetActive(false);
        }
        int index = 0;
        
        // Slots and quest indices advance together. A negative quest id leaves its slot hidden and
        // uses it up, so quest 2 always lands in slot 2. Any quests beyond the number of slots are
        // dropped.
        foreach (var item in questItems)
        {
            if (tab.getQuestIdCount() <= index)
            {
                break;
            }

            int id2 = tab.GetQuestIdbyIndex(index++);
            
            if (id2 < 0)
            {
                item.gameObject.SetActive(false);
                continue;
            }
            
            item.gameObject.SetActive(true);
            item.Refresh(id2);
        }

        questListRoot.repositionNow = true;

        cardNeedListRoot.GetComponentsInChildren<CardLittleItem>(true, cardItems);
        
        foreach (var item in cardItems)
        {
            item.gameObject.SetActive(false);
        }

        index = 0;
        // As with the quests, a -1 card id leaves its slot hidden. Here the foreach also moves on
        // to the next slot, so a recipe with ids [5, -1, 7] shows slot 0 and slot 2.
        foreach (var item in cardItems)
        {
            if (tab.getCardIdCount() <= index)
            {
                break;
            }

            int cardId = tab.GetCardIdbyIndex(index);
            if (-1 == cardId)
            {
                ++index;
                continue;
            }

            // The displayed card is built from the recipe's minimum star, awakening and level for
            // that index, so it shows the requirement and not a card the player owns.
            Card card = new Card(cardId);
            card.Star = (int)tab.GetCardStarbyIndex(index);
            card.Awakening = (int)tab.GetCardAwakeLvbyIndex(index);
            card.Level = (int)tab.GetCardLvbyIndex(index);
            item.Init(card, CardLittleItem.ItemType.Invalid);
            item.gameObject.SetActive(true);

            ++index;
        }

        cardNeedListRoot.repositionNow = true;

        // The start button is hidden when this recipe is the one already being crafted.
        startBtn.gameObject.SetActive(!(GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId == id));
    }

    public void OnClickStart()
    {
        if (tab == null)
        {
            return;
        }
     
        // While the cooldown is active a click is ignored. It is set before any confirmation, so a
        // double click sends at most one request per cooldown.
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.CRAFT_CARD_START))
        {
            return;
        }

        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.CRAFT_CARD_START, 1);
        
        // -1 means no craft is in progress. Any other value asks for confirmation before starting
        // this one.
        if (GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId != -1)
        {
            // The callback reads tab when the player confirms. If Refresh loads another recipe
            // before then, that recipe's id is the one sent.
            MessageBoxController.OpenOKCancel(11388, -1, delegate
            {
                CG_START_CRAFT_CARD_QUEST_PAK pak = new CG_START_CRAFT_CARD_QUEST_PAK();
                pak.data.craftCardId = tab.Id;
                pak.SendPacket();

                CraftCardQuestWindow.shouldPlayTips = true;

                UIManager.CloseUI(UIInfo.CraftCardList, false);

                CraftCardQuestWindow.defCraftCardId = tab.Id;

                UIManager.ShowUI(UIInfo.CardComposeRoot, null, null, UIStack.StackType.None);
            });

            return;
        }
        
        CG_START_CRAFT_CARD_QUEST_PAK pak2 = new CG_START_CRAFT_CARD_QUEST_PAK();
        pak2.data.craftCardId = tab.Id;
        pak2.SendPacket();

		CraftCardQuestWindow.shouldPlayTips = true;

        UIManager.CloseUI(UIInfo.CraftCardList, false);

        CraftCardQuestWindow.defCraftCardId = tab.Id;
                
        UIManager.ShowUI(UIInfo.CardComposeRoot, null, null, UIStack.StackType.None);
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
