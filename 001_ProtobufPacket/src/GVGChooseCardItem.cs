/*
 * Draws one row of the deck editor's choose list. The row is marked selected unless its type is
 * NOT_USE, and it is highlighted when it is the controller's chosen card. While a deck is being
 * edited, a marker and label show whether the card belongs to the other deck. Without a live
 * controller instance, neither the highlight nor the marker is set.
 */
using UnityEngine;

public class GVGChooseCardItem : MonoBehaviour {
    public enum USE_TYPE
    {
        NOT_USE,//可以用
        NOW_USE,//已经选了的
        OTHER_USE,//不能用
    }

    public BattleCardItem m_CardInfoItem;

    public GameObject m_InOtherCardListObj;
    public UILabel m_CardListLabel;

    Card mCard;

    public void Init(Card card, USE_TYPE mType)
    {
        m_CardInfoItem.Refresh(card, false);
        if (mType == USE_TYPE.NOT_USE)
        {
            m_CardInfoItem.SetSelected(false);
        }
        else
        {
            m_CardInfoItem.SetSelected(true);
        }
        if(GVGCardListController._Ins != null)
        {
            m_CardInfoItem.SetHighLight(card.Guid == GVGCardListController._Ins.m_CurChooseCard);
        }
        
        bool bIn = false;

        // In PREVIEW neither branch runs, so the marker hides and the label keeps its earlier
        // text.
        if (GVGCardListController._Ins != null)
        {
            if (GVGCardListController._Ins.mOpenType == GVGCardListController.OPEN_TYPE.CARD_LIST_1)
            {
                bIn = GVGCardListController._Ins.IsInCardList2(card.Guid);
                m_CardListLabel.text = StrDictionary.GetDicByID(11131);
            }
            else if (GVGCardListController._Ins.mOpenType == GVGCardListController.OPEN_TYPE.CARD_LIST_2)
            {
                bIn = GVGCardListController._Ins.IsInCardList1(card.Guid);
                m_CardListLabel.text = StrDictionary.GetDicByID(11130);
            }
        }
        m_InOtherCardListObj.SetActive(bIn);


        mCard = card;
    }
}
