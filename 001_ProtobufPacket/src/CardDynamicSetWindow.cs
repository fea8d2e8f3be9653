/*
 * Shows the set that the current card belongs to: the card itself, the other member cards and the
 * set's attribute bonuses. On enable, it takes CurCard from CardDynamicInfoWindow; if none is
 * available, it keeps the card from the last enable. It then rebuilds all slots and the attribute
 * grid from the card set table.
 */
using Games.Entity;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class CardDynamicSetWindow : MonoBehaviour
{
    public CardLittleItem[] m_SetCardItem;

    public UILabel m_SetNameLabel;
    public UILabel m_SetDescLabel;

    public GameObject m_SetAttrItem;
    public UIGrid m_SetAttrGrid;
    public UIScrollView m_SetAttrScroll;

    private Card m_Card = null;

    void OnEnable()
    {
        if (CardDynamicInfoWindow.Instance != null && CardDynamicInfoWindow.Instance.CurCard != null)
        {
            m_Card = CardDynamicInfoWindow.Instance.CurCard;
        }

        if (m_Card == null) { return; }

        InitCardSet();
    }

    void InitCardSet()
    {
        if (m_Card == null) { return; }

        if (m_SetCardItem.Length <= 0) { return; }

        //清空阵型信息
        for (int i = 0; i < m_SetCardItem.Length; i++)
        {
            m_SetCardItem[i].gameObject.SetActive(false);
        }

        //清空羁绊属性列表
        Games.Utils.CleanGrid(m_SetAttrGrid.gameObject);

        //当前选中Card
        m_SetCardItem[0].gameObject.SetActive(true);
        // Slot 0 always holds the current card; set members fill the slots from index 1.
        m_SetCardItem[0].Init(m_Card, CardLittleItem.ItemType.CardDynamicSet);

        //获得阵型信息,将阵型信息设置上去
        Tab_CardSet cardSet = TableManager.GetCardSetByID(m_Card.CardId, 0);
        if (cardSet != null)
        {
            m_SetNameLabel.text = cardSet.Name;
            m_SetDescLabel.text = cardSet.SetDesc;

            // j advances only when a slot is filled, so -1 ids leave no gaps. The loop stops when
            // the slots run out. Ids missing from the card table are shown as invalid entries.
            for (int i = 0, j = 1; i < cardSet.getCardIdCount() && j < m_SetCardItem.Length; i++)
            {
                int nCardId = cardSet.GetCardIdbyIndex(i);
                if (nCardId == -1) { continue; }

                m_SetCardItem[j].gameObject.SetActive(true);
                if (TableManager.GetCardByID(nCardId) == null)
                {
                    m_SetCardItem[j].InitInvalidCardSet(CardLittleItem.ItemType.CardDynamicSet);
                }
                else
                {
                    m_SetCardItem[j].InitNoGet(nCardId, CardLittleItem.ItemType.CardDynamicSet);
                }
                
                j++;
            }

            //初始化羁绊属性列表
            int nCurIndex = 0;
            Transform tf = m_SetAttrGrid.transform;
            if (null == tf)
                return;
            for (int i = 0; i < cardSet.getAttrIdCount(); i++)
            {
                int attrIndex = cardSet.GetAttrIdbyIndex(i);
                if (attrIndex == -1)
                {
                    continue;
                }
            
                Tab_CardSetAttr setAttr = TableManager.GetCardSetAttrByID(attrIndex, 0);
                if (setAttr == null)
                {
                    continue;
                }

                GameObject setItemGo = AssetManager.InstantiateObjToParent(m_SetAttrItem, tf, i.ToString());
                if (setItemGo == null)
                {
                    continue;
                }

                CardSetAttrItem setItem = setItemGo.GetComponent<CardSetAttrItem>();
                if (setItem == null)
                {
                    continue;
                }

                // needCount comes from the raw index i, skipped entries included, while nCurIndex
                // counts only the items created. Example: attribute entries -1, 7, 9 create two
                // items, with indexes 0 and 1 and need counts 2 and 3.
                int needCount = i + 1;
                setItem.Init(nCurIndex, attrIndex, needCount, false);
                nCurIndex++;
            }
            // Layout and scroll are reset only after all items are added, so the grid places every
            // item and the scroll view returns to its start.
            m_SetAttrGrid.Reposition();
            m_SetAttrScroll.ResetPosition();
        }
        else
        {
            //没有阵型,直接显示一个提示
            m_SetNameLabel.text = StrDictionary.GetDicByID(5131);
            m_SetDescLabel.text = string.Empty;
        }
    }
}
