/*
 * Shows one dye-color swatch in the appearance shop window: it tints its sprite from a dye-color
 * table row and, on click, becomes the window's only selected swatch and asks the window to redraw
 * the hero preview in that color.
 */
using UnityEngine;
using Games.Table;

public class AppearanceShopColorItem : MonoBehaviour 
{
    private AppearanceShopWindow m_ShopInstance;
    public UISprite m_Color;
    public GameObject m_Pitch;
    Tab_DyeColor tabDyeColor;
    public void InitAppearanceShopColorItem(AppearanceShopWindow shopInstance, Tab_DyeColor tab, bool isPitch)
    {
        m_ShopInstance = shopInstance;
        tabDyeColor = tab;
        if(tab == null)
        {
            return;
        }

        if(isPitch)
        {
             m_Pitch.SetActive(true);
        }
        else
        {
            m_Pitch.SetActive(false);
        }

        // A row with Id 0 shows plain white instead of a parsed color card value; the highlight
        // has already been set above.
        if(tab.Id == 0)
        {
            m_Color.color = Color.white;
            return;
        }
        
        m_Color.color = Games.Utils.ParseColor(tab.ColorCardRGB);

    }

    public void SelectAppearanceShopColorItem(bool select)
    {
        if(m_Pitch == null)
        {
            return;
        }
        m_Pitch.SetActive(select);
    }

    public void OnClick()
    {

        if(m_ShopInstance == null)
        {
            return;
        }

        // The previous swatch is unhighlighted before this one is recorded, so only one stays
        // marked; clicking the same swatch again turns its highlight off and straight back on.
        if(m_ShopInstance.m_SelectColorItem != null)
        {
            m_ShopInstance.m_SelectColorItem.SelectAppearanceShopColorItem(false);
        }
        
        m_ShopInstance.m_SelectColorItem = this;
        m_ShopInstance.m_SelectColorTab = tabDyeColor;
        m_ShopInstance.m_SelectColorItem.SelectAppearanceShopColorItem(true);

        m_ShopInstance.InitAppearanceHero(m_ShopInstance.m_SelectAppearanceShop, tabDyeColor);
        

    }

}
