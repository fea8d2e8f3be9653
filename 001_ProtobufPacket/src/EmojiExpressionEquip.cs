/*
 * Both click handlers do the same thing: each asks every non-null chat emotion page to show the
 * small-emoji view for m_PackID.
 */
using UnityEngine;

public class EmojiExpressionEquip : MonoBehaviour
{
    public UISprite m_SpriteOn;

    public UISprite m_SpriteSel;

    public UISprite m_SpriteOff;

    public UISprite m_SpriteClose;

    public int m_PackID;

    public int m_EmojType;

    public void OnClickBigEmoj()
    {
        for (int i = 0; i < ChatEmotionPage.m_Pages.Count; i++)
        {
            if (ChatEmotionPage.m_Pages[i] != null)
            {
                ChatEmotionPage.m_Pages[i].InitEmotionSmallForShop(m_PackID);
            }
        }
    }

    public void OnClickSmallEmoj()
    {
        for (int i = 0; i < ChatEmotionPage.m_Pages.Count; i++)
        {
            if (ChatEmotionPage.m_Pages[i] != null)
            {
                ChatEmotionPage.m_Pages[i].InitEmotionSmallForShop(m_PackID);
            }
        }
    }
}
