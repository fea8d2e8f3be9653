/*
 * Fills one recommendation tile with the row's name, description sprite and poster texture; a null
 * row leaves the tile as it was.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;


public class UIPayRecommondItem : MonoBehaviour
{
    public UILabel m_NameLb;               //标题文字

    public UISprite m_DescIcon;            //描述图标

    public UITexture m_Texture;            //海报
 
    public void Init(Tab_RecommondPay tRecommond)
    {
        if (tRecommond == null)
        {
            return;
        }

        m_NameLb.text = tRecommond.Name;

        m_DescIcon.spriteName = tRecommond.DescIcon;

        AssetManager.SetTexture(m_Texture, tRecommond.Texture);
    }
}
