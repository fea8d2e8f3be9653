/*
 * Shows a drop-bonus badge made of an icon for the dropped thing and the summed percentage bonus.
 * InitData fills the badge, hides its container when there is nothing to show, and returns the
 * same flag so the caller can react. The icon is set in one of two ways: directly from a card or
 * quartz table row, or by resolving an item ID that is then looked up in the item table for its
 * atlas and sprite. The percentage always comes from GetAdditionCount.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System.Collections.Generic;
using UnityEngine;

public class BattleAwardBuffBase : MonoBehaviour
{
    public GameObject m_AwardBuffContainer;
    public UISprite m_AwardBuffIcon;
    public UILabel m_AwardBuffCount;

    /// <summary>
    /// Returns false, with the container hidden, when totalCount is zero or less, the bonuses sum
    /// to zero or less, or a needed table row is missing.
    /// </summary>
    public bool InitData(int dropID, int totalCount, List<ProtobufPacket._DROP_ADDITION> dropAdditionList, ProtobufPacket.DROPITEMTYPE dropType)
    {        
        var ret = RefreshAwardBuffContainer(dropID, totalCount, dropAdditionList, dropType);

        m_AwardBuffContainer.SetActive(ret);

        return ret;
    }

    private bool RefreshAwardBuffContainer(int dropID, int totalCount, List<ProtobufPacket._DROP_ADDITION> dropAdditionList, ProtobufPacket.DROPITEMTYPE dropType)
    {           
        if (totalCount <= 0)
        {
            return false;
        }

        int additionCount = GetAdditionCount(dropAdditionList);
        if (additionCount <= 0)
        {
            return false;
        }

        // A value of -1 means no item-table lookup follows; the card and quartz cases set the icon
        // themselves and leave it at -1.
        int itemId = -1;
        // Drop types not listed here leave the icon untouched, and only the percentage text is
        // updated.
        switch (dropType)
        {
            case ProtobufPacket.DROPITEMTYPE.DROP_ITEM_INVALID:
                // With the invalid type, a dropID of -1 selects the fixed Icon_BuffExp sprite; any
                // other ID is treated as an item ID.
                if (dropID == -1)
                {
                    m_AwardBuffIcon.spriteName = "Icon_BuffExp";
                }
                else
                {
                    itemId = dropID;
                }
                break;

            case ProtobufPacket.DROPITEMTYPE.DROP_ITEM_ITEM:
            case ProtobufPacket.DROPITEMTYPE.DROP_ITEM_DROPITEM:
            case ProtobufPacket.DROPITEMTYPE.DROP_ITEM_DRAWCARD_MATERIAL:
            case ProtobufPacket.DROPITEMTYPE.DROP_ITEM_REPUTATION:
                itemId = dropID;
                break;

            case ProtobufPacket.DROPITEMTYPE.DROP_ITEM_CARD:
                Tab_Card card = TableManager.GetCardByID(dropID, 0);
                if (null == card)
                    return false;

                AssetManager.SetSprite(m_AwardBuffIcon, card.GetLittleAtlasbyIndex(0), card.GetLittleIconbyIndex(0));
                break;

            // Card pieces first draw the card's small icon, then set itemId, so the item lookup
            // below replaces that sprite with the piece item's icon; if the item row is missing
            // the badge is hidden.
            case ProtobufPacket.DROPITEMTYPE.DROP_ITEM_CARD_PIECE:
                Tab_Card cardPiece = TableManager.GetCardByID(dropID, 0);
                if (null == cardPiece)
                    return false;

                AssetManager.SetSprite(m_AwardBuffIcon, cardPiece.GetLittleAtlasbyIndex(0), cardPiece.GetLittleIconbyIndex(0));
                itemId = cardPiece.CardPieceItemId;
                break;

            case ProtobufPacket.DROPITEMTYPE.DROP_ITEM_QUARTZ:
                Tab_Quartz quartzTab = TableManager.GetQuartzByID(dropID, 0);
                if (null == quartzTab)
                    return false;

                AssetManager.SetSprite(m_AwardBuffIcon, quartzTab.ListIconAtlas, quartzTab.ListIcon);
                break;

            case ProtobufPacket.DROPITEMTYPE.DROP_ITEM_HERO_SKILLPOINT:
                itemId = HeroTool.GetSkillPointItemId(dropID);
                break;
        }

        if (itemId != -1)
        {
            Tab_Item item = TableManager.GetItemByID(itemId, 0);
            if (null == item)
                return false;

            // When the item has no atlas, the sprite name is applied against the widget's current
            // atlas.
            if (false == string.IsNullOrEmpty(item.Atlas))
                AssetManager.SetAtlas(m_AwardBuffIcon, item.Atlas);

            m_AwardBuffIcon.spriteName = item.Icon;
        }

        // For example, an additionCount of 15 is shown as "15%".
        m_AwardBuffCount.text = string.Format("{0}%", additionCount.ToString());

        return true;
    }

    /// <summary>
    /// Sums only positive addCount values and skips null entries; for example, 10, -5 and 20 give
    /// 30. A null list gives 0.
    /// </summary>
    public static int GetAdditionCount(List<ProtobufPacket._DROP_ADDITION> dropAdditionList)
    {
        if (dropAdditionList == null)
        {
            return 0;
        }

        int count = 0;

        for (int i = 0; i < dropAdditionList.Count; i++)
        {
            if (dropAdditionList[i] != null)
            {
                //加成加成
                if (dropAdditionList[i].addCount > 0)
                {
                    count += dropAdditionList[i].addCount;
                }
            }
        }

        return count;
    }
}
