/*
 * Shows chat bubbles for the card channel. Init accepts only CHANNEL_CARD items, fills in text or
 * voice-to-text, and fades the bubble in through Tween when there is content. Voice-text callbacks
 * are subscribed only while the bubble is enabled.
 */
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// 卡牌聊天界面
/// </summary>
public class SI_Card_Talk : SI_My_Talk
{
    public TweenAlpha Tween;
    public UILabel levelLabel;
    public GameObject m_Ready;

    private bool IsInit = false;

    void OnEnable()
    {
        GVoiceManager.delegateSouGouVoiceCallback += UpdateSpeechToText;
    }

    void OnDisable()
    {
        GVoiceManager.delegateSouGouVoiceCallback -= UpdateSpeechToText;
    }

    public override void Init(ChatItem info)
    {
        // 无初始化数据，则不显示
        if (info == null)
        {
            gameObject.SetActive(false);
            return;
        }

        // Items from other channels return before any change, so the bubble keeps its previous
        // item and visibility.
        if (info.chatHistory.m_type != ProtobufPacket.CHANNELTYPE.CHANNEL_CARD)
            return;
        this.info = info;
        gameObject.SetActive(true);

        // 初始化一次
        if (!IsInit)
        {
            // The icon tint is set only for the first accepted item and is not refreshed for later
            // senders.
            IsInit = true;
            UpdateIcon();
        }

        chatBackground.gameObject.SetActive(true);

        // Voice messages show the split line and any converted text instead of m_Content.
        if (!string.IsNullOrEmpty(info.m_GVoiceFileId))
        {
            if (GVoiceSplitLine != null)
                GVoiceSplitLine.SetActive(true);
            //判断如果有转换文字，则将文字显示出来
            UpdateSpeechToText(info.m_GVoiceFileId);
        }
        else
        {
            word.text = info.m_Content;
        }

        if (!string.IsNullOrEmpty(info.m_Content))
        {
            Tween.enabled = true;
            Tween.ResetToBeginning(true);
            Tween.PlayForward();
        }

        InitOther();
    }

    /// <summary>
    /// When info is null, the tween's end is pinned to its current value; the background anchors
    /// are refreshed in every case.
    /// </summary>
    protected override void InitOther()
    {
        if (info == null)
        {
            Tween.SetEndToCurrentValue();
        }
        chatBackground.UpdateAnchors();
    }


    /// <summary>
    /// The head is gray unless the sender's relation State is true or the message is the player's
    /// own.
    /// </summary>
    public void UpdateIcon()
    {
        if (info == null)
            return;
        var color = GlobeVar.GRAYCOLOR;
        Relation relation = ChatHistory.GetRelationByGuid(info.m_SenderGuid);
        if ((relation != null && relation.State) || info.IsSelfMessage())
        {
            color = GlobeVar.NORMALCOLOR;
        }
        icon.color = color;
        Texture.color = color;
    }

    public void Hide()
    {
        Tween.ResetToBeginning(false);
    }

    public void PlayerFinishCallBack()
    {
        chatBackground.gameObject.SetActive(true);
    }

}
