/*
 * Fills the larger featured card ranking entry. It works like the ordinary rank row, but also sets
 * up a character model and a usage slider and has no position label. The model, icon and frame
 * references are optional. A missing rank entry switches it to recommended mode.
 */
using UnityEngine;
using ProtobufPacket;

public class CSCardRankSpecialItem : MonoBehaviour {
    // 名字
    public UILabel m_NameLabel = null;

    // 模型
    public PaintNormalizer m_CardTexture = null;

    // 头像
    public UISprite m_CardIcon = null;

    // 底框
    public UISprite m_ColorIcon = null;

    // 使用情况
    public GameObject m_UseObject = null;

    // 使用比率
    public UILabel m_UseLabel = null;

    public UISlider m_UseSlider = null;

    // 推荐阵容
    public GameObject m_RecommendObject = null;

    private int m_CardId = -1;

    // 初始化
    public void Init(CSCardRankWindow.RankItemUI item, int nPlayTimes)
    {
        if (null == item)
        {
            return;
        }

        bool bRankUIType = false;

        // A rank entry means usage mode; without one, m_RecommendCardId is shown as a
        // recommendation.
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

        // The name and model both come from the role base attribute linked to the card's first
        // step.
        Games.Table.Tab_RoleBaseAttr tRoleBaseAttr = Games.Table.TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
        if (null == tRoleBaseAttr)
        {
            return;
        }

        m_NameLabel.text = tRoleBaseAttr.Name;

        // The model and icon references may be left empty in the prefab, so each is set only when
        // assigned.
        if (null != m_CardTexture)
        {
            m_CardTexture.Setup(tRoleBaseAttr.CharModelID);
        }

        if (null != m_CardIcon)
        {
            AssetManager.SetSprite(m_CardIcon, tCard.GetLittleAtlasbyIndex(0), tCard.GetLittleIconbyIndex(0));
        }

        if (null != m_ColorIcon)
        {
            m_ColorIcon.spriteName = CardTool.GetColorIconByRare(tCard.Rare);
        }

        if (bRankUIType)
        {
            m_UseObject.SetActive(false);
            m_RecommendObject.SetActive(true);
        }
        else
        {
            // When nPlayTimes is 0 or less, the usage, recommendation and slider objects keep
            // their previous state.
            if (nPlayTimes > 0)
            {

                if (item.m_CSRankItem == null)
                {
                    return;
                }

                m_UseObject.SetActive(true);
                m_RecommendObject.SetActive(false);

                // The percentage is built and trimmed as in CSCardRankItem; for example, 1 use out
                // of 4 plays gives "25.00", which becomes "25".
                string perstr = string.Format("{0:N2}", (float)(item.m_CSRankItem.UseTimes) / nPlayTimes * 100);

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

                // The slider takes the raw fraction, not the percentage; for example, 3 uses out
                // of 8 plays set it to 0.375.
                m_UseSlider.value = (float)(item.m_CSRankItem.UseTimes) / (nPlayTimes);
            }

        }
    }

    // 卡牌详细信息
    public void OnDetailClick()
    {
        // Opens the detail window for the card bound by the last Init.
        CardDynamicInfoWindow.Show(m_CardId);
    }
}
