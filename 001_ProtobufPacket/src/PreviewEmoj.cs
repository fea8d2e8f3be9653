/*
 * Animated preview of one big emoji: Show sets the named sprite from its pack's atlas, then runs
 * the frame animation at the emoji's FPS. Empty or unknown names return without changing
 * visibility.
 */
using Games;
using UnityEngine;

public class PreviewEmoj : MonoBehaviour
{
    public UISpriteAnimation m_Anim;
    public UISprite m_Spr;
    public void Show(string Text, bool active = true)
    {
        if (string.IsNullOrEmpty(Text))
            return;
        //---DP:689--包名替换为Pack
        Games.Table.Tab_EmojPackDetail tabEmoji = ChatEmotionPage.GetBigEmojTabByName(Text);
        if (tabEmoji == null)
            return;

        AssetManager.SetSprite(m_Spr,
            tabEmoji.Atlas,
            Text);

        GameManager.SymbolAtlasInfo emojInfo = GameManager.GetEmojiInfo(Text);
        m_Anim.framesPerSecond = emojInfo.FPS;
        //截掉最后的数字
        m_Anim.namePrefix = Text.Substring(0, Text.Length - 1);
        m_Anim.ResetToBeginning();
        activeSelf = active;
        m_Anim.Play();
    }

    public bool activeSelf
    {
        get { return this.gameObject.activeSelf; }
        set { this.gameObject.SetActive(value); }
    }

    public void Hide()
    {
        this.gameObject.SetActive(false);
    }
}
