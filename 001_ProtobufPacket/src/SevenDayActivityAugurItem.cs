/*
 * Shows one card in the seven-day activity preview. Init takes a card row, fills head texture,
 * rarity frame, name and environment icon through the role base attributes, then looks through the
 * incubation draw-card table for this card's attribute type to set the attribute label and awake
 * marker. Every widget is optional and is skipped when unassigned. Clicking builds a preview Card
 * and opens the card detail window.
 */
using UnityEngine;
using System.Collections.Generic;

using Games.Table;
using Games.GlobeDefine;

public class SevenDayActivityAugurItem : MonoBehaviour
{
    public UITexture  m_CardIcon;
    public UISprite   m_ColorIcon;
    public UILabel    m_NameLabel;
    public UISprite   m_EnvironmentIcon;
    public UISprite   m_NameBg;
    public GameObject m_Awake;
    public UILabel    m_AttrName;

    /// <summary> 保存TabCard信息 </summary>
    private Tab_Card m_TabCard = null;

    public void Init(Tab_Card tCard)
    {
        if (tCard == null)
            return;
        // Stored before the attribute lookup, so the click preview still works even when the name
        // row is missing.
        m_TabCard = tCard;
        Tab_RoleBaseAttr dbAttr = TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
        if (dbAttr == null)
            return;

        if (m_CardIcon != null)
            AssetManager.SetFulingTexture(m_CardIcon, tCard.GetHeadIconbyIndex(0));
        if (m_ColorIcon != null)
            m_ColorIcon.spriteName = CardTool.GetColorBG(CardLoveLogic.GetCardRareByID(tCard.Id));
        if (m_NameLabel != null)
            m_NameLabel.text = dbAttr.Name;
        if (m_EnvironmentIcon != null)
            m_EnvironmentIcon.spriteName = CardTool.GetCardEnvironmentIcon(tCard.EnvironmentType);
        if (m_NameBg != null)
            m_NameBg.UpdateAnchors();

        if (m_AttrName != null)
        {
            // Only the first entry of each draw-card group is compared, and the first match wins;
            // with no match the label and awake marker keep their previous state.
            foreach (KeyValuePair<int, List<Tab_IncubationDrawCard>> each in TableManager.GetIncubationDrawCard())
            {
                if (each.Value == null || each.Value.Count < 1)
                    continue;
                Tab_IncubationDrawCard tabData = each.Value[0];
                if (tabData == null)
                    continue;
                if (tabData.CardID == tCard.Id)
                {
                    m_AttrName.text = GetCardAttrName(tabData.Attr);
                    // Attribute type 0 hides the awake marker; any other value shows it.
                    if (tabData.Attr == 0)
                    {
                        if (m_Awake != null)
                            m_Awake.SetActive(false);
                    }
                    else
                    {
                        if (m_Awake != null)
                            m_Awake.SetActive(true);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 显示卡片信息
    /// </summary>
    public void OnClickShowCardInfo()
    {
        if (m_TabCard == null)
            return;
        // A new Card is built from the table id alone, with the star count taken from game config
        // and level fixed at 1, so the preview never reflects a card the player owns.
        Card card = new Card(m_TabCard.Id);
        card.Star = GlobeVar._GameConfig.m_IncubationCardStar;
        card.Level = 1;
        CardDynamicInfoWindow.Show(card);
    }

    /// <summary>
    /// 根据孵化Attr类型获取显示属性名称
    /// </summary>
    /// <returns></returns>
    public static string GetCardAttrName(int AttrType)
    {
        // Each known attribute type maps to its own dictionary string; any other value gives an
        // empty string, which blanks the label.
        switch ((SevenDayActivityAwardAttrType)AttrType)
        {
            case SevenDayActivityAwardAttrType.CHENGNAN:
                return StrDictionary.GetDicByID(8380);
            case SevenDayActivityAwardAttrType.CHENGNV:
                return StrDictionary.GetDicByID(8381);
            case SevenDayActivityAwardAttrType.LUOLI:
                return StrDictionary.GetDicByID(8382);
            case SevenDayActivityAwardAttrType.ZHENGTAI:
                return StrDictionary.GetDicByID(8383);
            case SevenDayActivityAwardAttrType.JINGGUAI:
                return StrDictionary.GetDicByID(8384);
            default:
                return string.Empty;
        }
    }


}
