/*
 * Shows one comment line, formatted with its sender and optional addressee. On click it asks
 * CircleMineWindow.Instance to open a reply to that sender for the same work.
 */
using UnityEngine;
using System.Text;
using Games.GlobeDefine;

public class CircleCommentItem : MonoBehaviour
{
    public UILabel m_CommentLabel;

    private SocialSpaceManager.CircleMineCommentJson m_Comment;

    public void Init(SocialSpaceManager.CircleMineCommentJson comment)
    {
        if (comment == null)
        {
            return;
        }

        // Comments are Base64 of UTF-8 text; entry 7882 adds the addressee when the comment is
        // itself a reply.
        byte[] outputb = System.Convert.FromBase64String(comment.comment);
        string orgStr = System.Text.Encoding.UTF8.GetString(outputb);

        string commentStr = string.Empty;
        if(!string.IsNullOrEmpty(comment.toRoleId) && !string.IsNullOrEmpty(comment.toRoleName))
        {
            commentStr = StrDictionary.GetDicByID(7882, comment.fromRoleName, comment.toRoleName, orgStr);
        }
        else
        {
            commentStr = StrDictionary.GetDicByID(7881, comment.fromRoleName, orgStr);
        }
        
        m_CommentLabel.text = commentStr;

        m_Comment = comment;
    }

    // 点击评论框，回复评论
    private void OnClick()
    {
        // NGUI delivers OnClick as a message, so it can stay private; nothing happens before Init
        // or when the sender id does not parse.
        if(m_Comment == null)
        {
            return;
        }

        ulong replyGuid = ulong.MaxValue;
        if(!ulong.TryParse(m_Comment.fromRoleId, out replyGuid))
        {
            return;
        }

        if(CircleMineWindow.Instance != null)
        {
            CircleMineWindow.Instance.HandleItemCommentReply(m_Comment.worksId, replyGuid, m_Comment.fromRoleName);
        }
    }
}
