/*
 * Represents one chat target button, which is either a whole channel or a chat history. A channel
 * is shown with a fixed channel sprite; a history's target icon is loaded into the custom texture.
 * Clicks are passed to OnChoose with this item.
 */
using ProtobufPacket;
using UnityEngine;

public class UIChatMiniBoxItem : MonoBehaviour
{
    public OnChooseItem OnChoose;
    public UISprite m_Photo;
    public UITexture m_PhotoCustom;

    private CHANNELTYPE m_ChannelType = CHANNELTYPE.CHANNEL_NONE;
    public CHANNELTYPE ChannelType 
    {
        get { return m_ChannelType; }
        private set { m_ChannelType = value; }
    }
    public ChatHistory ChatHistory { get; private set; }

    public void Init(ChatHistory chat)
    {
        if (chat == null)
            return;

        // The same history given again is ignored, so its icon is not reloaded.
        if (ChatHistory == chat)
            return;

        ChannelType = chat.m_type;
        ChatHistory = chat;

        LoadTextureController.LoadTexture(chat.m_TargetIcon, LoadTextureController.BucketType.Head, m_PhotoCustom, m_Photo, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }
    public void Init(CHANNELTYPE eChannel)
    {
        ChannelType = eChannel;
        // Clearing the history marks this as a channel-only target. Only the battle channel gets a
        // sprite name; other channels get an empty one.
        ChatHistory = null;
        m_PhotoCustom.gameObject.SetActive(false);
        m_Photo.gameObject.SetActive(true);
        m_Photo.spriteName = GetChannelIcon(eChannel);
    }

    private string GetChannelIcon(CHANNELTYPE eChannel)
    {
        if (eChannel == CHANNELTYPE.CHANNEL_BATTLE)
            return "Photo_system_4";
        else
            return string.Empty;

    }
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // The load callback can arrive after the object was destroyed, which Unity's null
        // comparison catches. After a load, the default sprite is hidden whatever bSucc reports.
        if (this == null)
            return;

        if (m_PhotoCustom == null)
            return;

        m_Photo.gameObject.SetActive(false);
    }
    private void OnClick()
    {
        if (OnChoose != null)
            OnChoose(this);
    }

    public delegate void OnChooseItem(UIChatMiniBoxItem item);
}
