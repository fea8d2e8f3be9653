/*
 * Shows the card set that a card belongs to: the card itself in slot 0, the other set members in
 * the following slots, and the set's bonus rows built from m_SetAttrItem. Init first switches four
 * nodes by the card's class and then calls InitCardSet. InitCardSet reads the player's card bag to
 * decide which members are owned and which bonuses are unlocked.
 */
using Games;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class CardSetWindow : MonoBehaviour
{
    public CardLittleItem[] m_SetCardItem;
    public UILabel m_SetNameLabel;
    public UILabel m_SetDescLabel;

    public GameObject m_SetAttrItem;

    public UIGrid m_SetAttrGrid;
    public UIScrollView m_SetAttrScroll;
    public GameObject NonLoveNode;
    public GameObject FulingListNode;
    public GameObject LoveDesNode;
    public GameObject PropListNode;


    private Card m_Card;

    public void Init(Card card)
    {
        m_Card = card;
        if (m_Card == null)
        {
            return;
        }

        Tab_Card card_Tab = m_Card.GetTable_Card();
        if (card_Tab != null)
        {
            // Any class other than CardOccupationTypeNone shows NonLoveNode alone; None shows the
            // other three nodes instead.
            if (card_Tab.ClassId != (int)CardOccupationType.CardOccupationTypeNone)
            {       
                NonLoveNode.SetActive(true);
                FulingListNode.SetActive(false);
                LoveDesNode.SetActive(false);
                PropListNode.SetActive(false);                
            }                                   
            else
            {                          
                NonLoveNode.SetActive(false);
                FulingListNode.SetActive(true);
                LoveDesNode.SetActive(true);
                PropListNode.SetActive(true);
            }
        }

        // Runs even when the card table row is missing, leaving the nodes as they were.
        InitCardSet();
    }

    private void InitCardSet()
    {
        if (m_Card == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            return;
        }
        if (m_SetCardItem.Length <= 0)
        {
            return;
        }

        // Every slot is hidden and the bonus grid is emptied, so members and rows from a
        // previously shown set do not remain.
        for (int i = 0; i < m_SetCardItem.Length; i++)
        {
            m_SetCardItem[i].gameObject.SetActive(false);
        }

        // 情报
        Utils.CleanGrid(m_SetAttrGrid.gameObject);

        // Slot 0 holds the viewed card.
        m_SetCardItem[0].gameObject.SetActive(true);
        m_SetCardItem[0].Init(m_Card, CardLittleItem.ItemType.CardSet);

        // The set row is keyed by the viewed card's CardId.
        Tab_CardSet tSet = TableManager.GetCardSetByID(m_Card.CardId, 0);
        if (tSet != null)
        {
            m_SetNameLabel.text = tSet.Name;
            m_SetDescLabel.text = tSet.SetDesc;
            // 激活情报
            int nStar = m_Card.Star;
            // nStar ends as the lowest star among the viewed card and the owned members. bFull
            // stays true only if every listed member exists in the table and is owned.
            bool bFull = true;

            // i walks the table's member ids and j the display slots from 1; -1 ids are skipped
            // without using a slot, and the loop stops when slots run out.
            for (int i = 0, j = 1; i < tSet.getCardIdCount() && j < m_SetCardItem.Length; i++)
            {
                int cardId = tSet.GetCardIdbyIndex(i);
                if (cardId == -1)
                {
                    continue;
                }
                m_SetCardItem[j].gameObject.SetActive(true);
                if (TableManager.GetCardByID(cardId) == null)
                {
                    m_SetCardItem[j].InitInvalidCardSet(CardLittleItem.ItemType.CardSet);
                    bFull = false;
                }
                else if (GameManager.PlayerDataPool.PlayerCardBag.IsHaveCard(cardId))
                {
                    // The copy returned by GetCard_MaxPower is shown, and its star counts toward
                    // nStar.
                    Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard_MaxPower(cardId);
                    if (card == null)
                    {
                        continue;
                    }
                    m_SetCardItem[j].Init(card, CardLittleItem.ItemType.CardSet);

                    if (card.Star < nStar)
                    {
                        nStar = card.Star;
                    }
                }
                else
                {
                    m_SetCardItem[j].InitNoGet(cardId, CardLittleItem.ItemType.CardSet);
                    bFull = false;
                }

                j++;
            }

            // 情报效果
            int index = 0;
            Transform attrParent = m_SetAttrGrid.transform;
            if (null == attrParent)
            {
                return;
            }
            // Bonus i requires i+1 stars by table position, so a skipped -1 entry still uses up a
            // star level. index counts only the rows actually created, so displayed row numbers
            // stay consecutive.
            for (int i = 0; i < tSet.getAttrIdCount(); i++)
            {
                int nAttrId = tSet.GetAttrIdbyIndex(i);
                if (nAttrId == -1)
                {
                    continue;
                }
                Tab_CardSetAttr tAttr = TableManager.GetCardSetAttrByID(nAttrId, 0);
                if (tAttr == null)
                {
                    continue;
                }
                GameObject go = AssetManager.InstantiateObjToParent(m_SetAttrItem, attrParent, i.ToString());
                if (go == null)
                {
                    continue;
                }
                CardSetAttrItem pItem = go.GetComponent<CardSetAttrItem>();
                if (pItem == null)
                {
                    continue;
                }
                int nStarReq = i + 1;
                // Example: a full set with nStar 3 unlocks the first three table positions; if any
                // member is missing, none unlock.
                pItem.Init(index, nAttrId, nStarReq, nStar >= nStarReq && bFull);
                index++;
            }
            // Reposition lays out the new rows, and ResetPosition scrolls back to the start.
            m_SetAttrGrid.Reposition();
            m_SetAttrScroll.ResetPosition();
        }
        else
        {
            // Without a set row, the fallback name 5131 and an empty description are shown, and no
            // bonus rows are built.
            m_SetNameLabel.text = StrDictionary.GetDicByID(5131);
            m_SetDescLabel.text = string.Empty;
        }
    }
}
