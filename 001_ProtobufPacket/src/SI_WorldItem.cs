/*
 * Conversation-list entry for world chat. Its preview is the latest message's sender name, a colon
 * and the content. InitOther does no setup beyond its null check, so all text comes from
 * UpdateOther.
 */
using UnityEngine;
using Games;

public class SI_WorldItem : SI_TalkItemBase
{
    

    public GameObject LabelObj;
   
    protected override void InitOther()
    {
        if (info == null)
        {
            return;
        }
    }


    protected override void UpdateOther()
    {
        if (info == null)
        {
            return;
        }
        ChatItem lastChat = info.GetLastChatItem();
        if (lastChat != null)
        {

            // The sender prefix is always written first. For voice messages it stays alone until
            // SpeechTextUicCallback replaces the whole label with the returned text. If the speech
            // text or the TextUIC instance is missing, only the prefix remains.
            word.text = lastChat.m_name + ":";

            if (!string.IsNullOrEmpty(lastChat.m_GVoiceFileId))
            {
                string text = UIGVoice.GetSpeechToToTextByFileId(lastChat.m_GVoiceFileId);

                if (TencentUIC._instance != null && !string.IsNullOrEmpty(text))
                {
                    TencentUIC._instance.TextUIC(text, new TencentUIC.DelTextFinish(SpeechTextUicCallback));
                }
            }
            else
            {
                word.text += lastChat.m_Content;
            }

        }


        //子项本身是一个IUpadte的UITexture组件，,在UIGVoiecs.cs 已经使用了依赖UITexure,会引发无限递归，所以为了避免大量修改，这里简单处理下
        string content = word.text;
        word.text = string.Empty;
        word.text += content;


    }

    public void SpeechTextUicCallback(int ret, bool isDirty, string msg)
    {
        string TextCon = msg;
        // The callback overwrites the label completely, dropping the sender prefix.
        word.text = string.Empty;
        word.text += TextCon;

    }
}
