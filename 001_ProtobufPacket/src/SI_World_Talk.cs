/*
 * Bubble for another player's world-chat message, showing head image, name, arena tag and a
 * background sized to the text. Voice delegates are added in Awake and removed in OnDestroy, and a
 * click on the voice part starts playback through the base class.
 */
using UnityEngine;

public class SI_World_Talk : SI_TalkBase 
{
    public UILabel userName;
    public UILabel ArenaLevel;
    public UITable m_Table;

    void Awake()
    {
        GVoiceManager.delegateSouGouVoiceCallback += UpdateSpeechToText;
        GVoiceManager.delegateClickPlayAnimCallback += OnItemClickPlayVoiceCallBack;
    }

    void OnDestroy()
    {
        GVoiceManager.delegateSouGouVoiceCallback -= UpdateSpeechToText;
        GVoiceManager.delegateClickPlayAnimCallback -= OnItemClickPlayVoiceCallBack;
    }

    public void LoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }
        if (Texture == null)
        {
            return;
        }
        // This hides the sprite placeholder whenever the texture callback fires and Texture is
        // set, whatever bSucc is.
        icon.gameObject.SetActive(false);
    }

    #region IUpdate

    protected override void InitOther()
    {
        if (info == null)
        {
            return;
        }

        LoadTextureController.LoadTexture(info.m_icon,
            LoadTextureController.BucketType.Head,
            Texture, icon,
            new UIWWWTexture.OnTextureLoaded(this.LoadIconFinish)
            , LoadTextureController.LoadImageStyle.LITTLE);

        int initWidth = chatBackground.width;

        userName.text = info.m_name;
        ArenaLevel.text = info.GetArenaLevelTag();

        //需要控制name标签，因为他没有设置name才不显示

        m_Table.enabled = false;
        // Disabling, repositioning and re-enabling lays out the table right away with the new name
        // and tag text.
        m_Table.Reposition();
        m_Table.enabled = true;

        // Text more than two font sizes tall counts as multi-line: the width stays and the height
        // is fitted. For example, text at y -10 under a background at 0 gives temBottom 10, and a
        // printed height of 48 gives 48 + 20 - 6 = 62.
        if (word.printedSize.y > word.fontSize * 2)
        {

            word.alignment = NGUIText.Alignment.Left;
            chatBackground.width = initWidth;
            int temBottom = (int)(chatBackground.transform.localPosition.y - word.transform.localPosition.y);
            int tempHeight = (int)(word.printedSize.y + 2 * temBottom );
            chatBackground.height = tempHeight - 6;

        }
        else
        {
            float wordsPos = word.transform.localPosition.x - chatBackground.transform.localPosition.x;
            // Single-line text gets a fitted width: the printed width plus 1.5 times the text's x
            // offset, with a minimum of 20.
            chatBackground.width = Mathf.Max(20, (int)(word.printedSize.x + 1.5 * wordsPos));
        }
    }
    #endregion

    #region 固定方法

    public void OnGvoiceClick()
    {
        OnItemClickPlayVoice();
    }

    #endregion
}
