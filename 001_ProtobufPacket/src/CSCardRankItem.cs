/*
 * Fills one card ranking row. In usage mode it shows the card's position, name, icon, rarity frame
 * and usage percentage. In recommended mode, used when the item has no rank entry, it shows a
 * recommendation marker instead of usage. A click opens the card's detail window.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 运营活动 卡牌助威 
/// </summary>
public class CSCardRankItem : MonoBehaviour {
    // 名次
    public UILabel m_PosLabel = null;

    // 卡牌名字
    public UILabel m_NameLabel = null;

    // 头像
    public UISprite m_CardIcon = null;

    // 底框
    public UISprite m_ColorIcon = null;

    // 使用情况
    public GameObject m_UseObject = null;

    // 使用比率
    public UILabel m_UseLabel = null;

    // 推荐阵容
    public GameObject m_RecommendObject = null;

    /// <summary>
    /// Kept for OnClick; it stays at its last value if Init returns early.
    /// </summary>
    private int m_CardId = -1;

    // 初始化
    public void Init( CSCardRankWindow.RankItemUI item, int nPlayTimes, int pos )
    {
        if (null == item)
        {
            return;
        }

        // Without a rank entry, the row shows the recommended card and switches to the
        // recommendation marker.
        bool bRankUIType = false;

        if (item.m_CSRankItem != null)
        {
            m_CardId = item.m_CSRankItem.CardId;
        }
        else
        {
            bRankUIType = true;
            m_CardId = item.m_RecommendCardId;
        }


        Games.Table.Tab_Card tCard = Games.Table.TableManager.GetCardByID(m_CardId, 0);
        if (null == tCard)
        {
            return;
        }

        // The name comes from the role base attribute linked to the card's first step; a missing
        // card or attribute leaves the row unchanged.
        Games.Table.Tab_RoleBaseAttr tRoleBaseAttr = Games.Table.TableManager.GetRoleBaseAttrByID( tCard.GetRoleBaseIDStepbyIndex(0), 0 );
        if (null == tRoleBaseAttr)
        {
            return;
        }

        m_PosLabel.text = pos.ToString();
        m_NameLabel.text = tRoleBaseAttr.Name;

        AssetManager.SetSprite(m_CardIcon, tCard.GetLittleAtlasbyIndex(0), tCard.GetLittleIconbyIndex(0));
        m_ColorIcon.spriteName = CardTool.GetColorIconByRare(tCard.Rare);

        if (bRankUIType)
        {
            m_UseObject.SetActive(false);
            m_RecommendObject.SetActive(true);
        }
        else
        {
            // When nPlayTimes is 0 or less, neither the usage nor the recommendation object is
            // toggled, so both keep their previous state.
            if (nPlayTimes > 0)
            {

                if (item.m_CSRankItem == null)
                {
                    return;
                }

                m_UseObject.SetActive(true);
                m_RecommendObject.SetActive(false);

                // Example: 3 uses out of 8 plays gives 37.5, which formats as "37.50".
                string perstr = string.Format("{0:N2}", (float)(item.m_CSRankItem.UseTimes) / nPlayTimes * 100);

                // Trailing zeros and then a bare dot are trimmed: "37.50" becomes "37.5", and
                // "25.00" becomes "25".
                while (perstr.Length > 0 && perstr.Contains("."))
                {
                    int pos1 = perstr.Length;

                    if (perstr[pos1 - 1] == '0' || perstr[pos1 - 1] == '.')
                    {
                        perstr = perstr.Substring(0, pos1 - 1);
                    }
                    else
                    {
                        break;
                    }
                }

                m_UseLabel.text = StrDictionary.GetDicByID(7096, perstr);
            }
        }

    }

    // 打开卡牌详细界面
    void OnClick()
    {
        // Opens the detail window for the card bound by the last Init.
        CardDynamicInfoWindow.Show(m_CardId);
    }
}
