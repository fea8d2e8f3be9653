/*
 * Formats one chat message as a single label line. It starts with a colored channel and sender
 * prefix from dictionary entries, followed by the message text or a placeholder for a picture or
 * voice message.
 */
using ProtobufPacket;
using System.Text;
using Games;
using UnityEngine;

public class UIChatMiniItem : MonoBehaviour
{
    public UILabel m_ChatLab;
    public UISprite m_Line;

    public void Init(ChatItem chat)
    {
        m_ChatLab.text = ToChatString(chat);
        m_Line.UpdateAnchors();
    }
    public string ToChatString(ChatItem chat)
    {
        if (chat == null)
            return string.Empty;

        if (chat.chatHistory == null)
            return string.Empty;

        // Entry 11133 is added after the name only when IsSameWorld returns false. With no
        // logged-in user it is always added.
        bool bWorldDiffSelf = LoginData.user == null ? false : Games.Utils.IsSameWorld(LoginData.user.guid, chat.m_SenderGuid);
        string strName = StrDictionary.GetClientDictionaryString("#{9756}", ChatUtils.ChannelName(chat.chatHistory.m_type), chat.m_name, 
                                                                    bWorldDiffSelf ? string.Empty : StrDictionary.GetDicByID(11133));

        // The prefix is wrapped in the channel color and closed with [-]. After it, a picture id
        // wins over a voice file id, and the plain text appears only when neither is set.
        StringBuilder sb = new StringBuilder();
        sb.Append(ChatUtils.ChannelColor(chat.chatHistory.m_type));
        sb.Append(strName);
        sb.Append("[-]");

        // Custom Photo
        if (chat.m_CustomPic > 0)
            sb.Append(StrDictionary.GetDicByID(9757));
        else if (!string.IsNullOrEmpty(chat.m_GVoiceFileId))
            sb.Append(StrDictionary.GetDicByID(9787));
        else
            sb.Append(chat.m_Content);

        return sb.ToString();
    }
}
