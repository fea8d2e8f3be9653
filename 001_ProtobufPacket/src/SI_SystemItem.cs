/*
 * Conversation-list entry for system messages. It shows a mark sprite chosen from MarkIcons by the
 * latest message's system type, and the latest content as the preview.
 */
using UnityEngine;

public class SI_SystemItem : SI_TalkItemBase 
{
    #region Members

    public UISprite mark;

    public string[] MarkIcons;

    #endregion

    #region IUpdate

    protected override void InitOther()
    {
        if (info == null)
        {
            return;
        }
    }

    string GetMarkIcon()
    {
        if (info == null)
        {
            return string.Empty;
        }

        ChatItem lastChat = info.GetLastChatItem();

        if (lastChat == null)
        {
            return string.Empty;
        }


        // The enum value indexes MarkIcons directly. For example, type 2 with three icons gives
        // MarkIcons[2], while a negative or too-large value gives an empty sprite name.
        int iType = (int)lastChat.systemMsgType;
        if (iType >= 0 && iType < MarkIcons.Length)
        {
            return MarkIcons[iType];
        }

        return string.Empty;
    }


    protected override void UpdateOther()
    {
        mark.spriteName = GetMarkIcon();

        ChatItem lastChat = info.GetLastChatItem();
        if (lastChat != null)
        {
            word.text = lastChat.m_Content;
            // The raw content is replaced with the label's processed text, so the later strip and
            // ellipsis steps in UpdateUI work on what NGUI prints.
            word.text = word.processedText;
        }
    }

    #endregion
}
