/*
 * Sizes a UISprite and/or UITexture on the same object to UIRootAdapter's logical screen width or
 * height, on enable and whenever Adapt is called.
 */
using UnityEngine;

public class AutoScreenAdapter : MonoBehaviour 
{
    // 是否自适应高度
    public bool m_AdaptHeight = false;
    // 是否自适应宽度
    public bool m_AdaptWidth = true;

    void OnEnable()
    {
        if(m_AdaptWidth)
        {            
            UpdateWidth();
        }

        if(m_AdaptHeight)
        {
            UpdateHeight();
        }
    }

    void UpdateWidth()
    {
        int nLogicWidth = 0;
        // The logical width plus one, so 1334 becomes 1335, is written to whichever of the two
        // widgets is present; both are set if both exist.
        nLogicWidth = UIRootAdapter.GetLogicWidth(GameManager.IsHorizontalScreen) + 1;
       
        UISprite sprite = GetComponent<UISprite>();
        if(sprite != null)
        {
            sprite.width = nLogicWidth;
        }
        UITexture pTexture = GetComponent<UITexture>();
        if(pTexture != null)
        {
            pTexture.width = nLogicWidth;
        }
    }

    void UpdateHeight()
    {
        int nLogicHeight = 0;
        // Height follows the same rule, with the same screen-orientation flag.
        nLogicHeight = UIRootAdapter.GetLogicHeight(GameManager.IsHorizontalScreen) + 1;

        UISprite sprite = GetComponent<UISprite>();
        if(sprite != null)
        {
            sprite.height = nLogicHeight;
        }
        UITexture pTexture = GetComponent<UITexture>();
        if(pTexture != null)
        {
            pTexture.height = nLogicHeight;
        }
    }

    /// <summary>
    /// Repeats the OnEnable sizing without a disable and enable.
    /// </summary>
    public void Adapt()
    {
        if(m_AdaptWidth)
        {
            UpdateWidth();
        }
        if(m_AdaptHeight)
        {
            UpdateHeight();
        } 
    }
}
