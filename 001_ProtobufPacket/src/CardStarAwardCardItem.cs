/*
 * Fills one card cell: it looks up the card row, checks that the star count is between 1 and 6,
 * and resolves the card's first base-attribute row. It then sets the small card icon, the rarity
 * colour sprite and the star markers. Any failed lookup or out-of-range star count returns early
 * and leaves the cell as it was.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;

public class CardStarAwardCardItem : MonoBehaviour {
    public UISprite m_CardIcon;
    public UISprite m_ColorIcon;
    public GameObject[] m_StarSprint;

    public void Init(int nCardId, int nStar)
    {
        Tab_Card cardTab = TableManager.GetCardByID(nCardId, 0);
        if (null == cardTab)
        {
            return;
        }

        if (nStar < 1 || nStar > 6)
        {
            return;
        }

        Tab_RoleBaseAttr baseTab = TableManager.GetRoleBaseAttrByID(cardTab.GetRoleBaseIDStepbyIndex(0), 0);
        if (null == baseTab)
        {
            return;
        }

        if (m_CardIcon != null)
        {
            m_CardIcon.gameObject.SetActive(true);
            AssetManager.SetSprite(m_CardIcon, cardTab.GetLittleAtlasbyIndex(0), cardTab.GetLittleIconbyIndex(0));
        }

        if (m_ColorIcon != null)
        {
            m_ColorIcon.spriteName = CardTool.GetColorIconByRare(CardLoveLogic.GetCardRareByID(cardTab.Id));
        }

        // Shows the first nStar markers and hides the rest; for nStar 3 and five markers, indices
        // 0 to 2 show and 3 to 4 hide.
        for (int i = 0; i < m_StarSprint.Length; i++)
        {
            if (i < nStar)
            {
                m_StarSprint[i].SetActive(true);
            }
            else
            {
                m_StarSprint[i].SetActive(false);
            }
        }

    }

}
