/*
 * Selectable card head in the fair prefer-card list. Init looks up the card row, sets the rarity
 * background and the item-type head texture, clears the choose mark and stores the id. Clicks
 * report that id to FairController, and UpdateChoose toggles the mark. An unknown id leaves the
 * item untouched, with CardId unchanged from -1 or its last value.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class FairPreferCardItem : MonoBehaviour
{
    public UISprite m_ColorBG;
    public UITexture m_HeadIconTex;
    public GameObject m_ChooseIcon;

    int m_CardId = -1;
    public int CardId
    {
        get { return m_CardId; }
    }

    public void Init(int nCardId)
    {
        Tab_Card tCard = TableManager.GetCardByID(nCardId, 0);
        if (tCard == null)
        {
            return;
        }
        m_ColorBG.spriteName = CardTool.GetColorBG((int)tCard.Rare);
        AssetManager.SetFulingTexture(m_HeadIconTex, tCard.GetHeadIconbyIndex((int)CardPicType.CPT_Item));
        m_ChooseIcon.SetActive(false);
        m_CardId = nCardId;
    }

    void OnClick()
    {
        if (FairController.Instance != null)
        {
            FairController.Instance.HandlePreferCardClick(m_CardId);
        }
    }

    public void UpdateChoose(bool bChoose)
    {
        m_ChooseIcon.SetActive(bChoose);
    }
}
