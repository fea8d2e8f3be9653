/*
 * Renders a friend chat bubble on top of SI_TalkBase. Init sets the sender name and arena tag,
 * runs the base setup, then repositions the table. Voice callbacks are subscribed in Awake and
 * removed in OnDestroy, so the bubble keeps receiving them while inactive. InitOther loads the
 * head picture and sizes the background to the text.
 */
using ProtobufPacket;
using UnityEngine;
/// <summary>
/// 好友聊天气泡界面
/// </summary>
public class SI_Friend_Talk : SI_TalkBase
{
    public UITable m_Table;
    public UILabel m_NameLabel;

    // Arena等级标签
    public UILabel m_ArenaLevel;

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

    public override void Init(ChatItem info)
    {
        if (info == null)
            return;

        if (m_NameLabel != null)
        {
            m_NameLabel.text = info.m_name;
        }

        // The arena tag is hidden for cosplay senders, and it is handled only when the name label
        // also exists.
        if (m_ArenaLevel != null && m_NameLabel != null) {

            m_ArenaLevel.gameObject.SetActive(!info.IsCosply());
            m_ArenaLevel.text = info.GetArenaLevelTag();
        }

        base.Init(info);

        // Repositioning after base.Init lets the table lay out with the sizes set there.
        if (m_Table != null)
            m_Table.Reposition();
    }

    public void ButttonItem()
    {
        OnItemClickPlayVoice();
    }

    public void LoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null || Texture == null)
        {
            return;
        }

        icon.gameObject.SetActive(false);
    }

    protected override void InitOther()
    {
        //使用原来聊天背景的起始设置宽度

        int initWidth = chatBackground.width;

        // When InitIconCosply does not handle the icon, the sprite is switched to PHOTO_ATLAS if
        // needed and the head texture is loaded.
        if (!InitIconCosply())
        {
            if (icon.atlas == null || icon.atlas.name != PHOTO_ATLAS)
            {
                AssetManager.SetAtlas(icon, PHOTO_ATLAS);
            }
            // Loads the sender's icon.
            LoadTextureController.LoadTexture(info.m_icon, LoadTextureController.BucketType.Head, Texture, icon, LoadIconFinish, LoadTextureController.LoadImageStyle.LITTLE);
        }


        //判断是否为语音类文本
        //截取底图的长度和文字的长度的用于换行的预留
        var DValue = chatBackground.transform.localPosition.x - word.transform.localPosition.x;



        //取消背景图的换行宽度修改，由于背景图宽度需最大，无法确定文本框的宽度限制，文本不做宽度限制，由背景图边框进行
        //变换
        var isRealVoice = !string.IsNullOrEmpty(info.m_GVoiceFileId);
        // Voice bubbles keep their background width and left-align the text. Text bubbles set the
        // width to the printed text width plus 1.5 times the horizontal offset between background
        // and text, with a minimum of 20. Example: a printed width of 100 and an offset of 10 give
        // 115.
        if (isRealVoice)
        {
            word.alignment = NGUIText.Alignment.Left;
        }
        else
        {
            chatBackground.width = Mathf.Max(20, (int)(word.printedSize.x + 1.5 * DValue));
            LogModule.DebugLog("friend talk---initWidth 2222=====: " + chatBackground.width);
        }
    }
}
