/*
 * Collects a comment or reply for a social-circle work and posts it to the circle web service.
 * Show records the target work and optional reply role, OnSubmitClick validates the text and
 * starts SendComment, and SendComment builds the query, waits for the HTTP response and parses its
 * JSON. m_IsSendCorOver is shared by the two and blocks a second send while one is running; each
 * failure path releases it, and success releases it through OnDisable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Net.Utils;
using Games.GlobeDefine;

public class CircleSendCommentWindow : MonoBehaviour
{
    public UIInput m_SendInput;

    /// <summary>
    /// Id of the work being commented on; -1 until Show sets it and again after the window is
    /// disabled.
    /// </summary>
    private long m_WorkId = -1;

    /// <summary>
    /// Role id of the comment being replied to; ulong.MaxValue means a plain comment with no reply
    /// target.
    /// </summary>
    private ulong m_ReplyGuid = ulong.MaxValue;

    private bool m_IsSendCorOver = true;

    void OnDisable()
    {
        m_WorkId = -1;
        m_ReplyGuid = ulong.MaxValue;
        m_IsSendCorOver = true;
    }

    public void Show(long nWorkId, ulong replyGuid = ulong.MaxValue, string szReplyName = "")
    {
        this.gameObject.SetActive(true);
        // A non-empty reply name is formatted into the placeholder text; otherwise the placeholder
        // is cleared.
        if (szReplyName != string.Empty)
        {
            m_SendInput.defaultText = StrDictionary.GetDicByID(7863, szReplyName);
        }
        else
        {
            m_SendInput.defaultText = string.Empty;
        }
        m_SendInput.value = string.Empty;

        m_WorkId = nWorkId;
        m_ReplyGuid = replyGuid;
    }

    public void OnSubmitClick()
    {
        if (!m_IsSendCorOver)
        {
            Utils.CenterNotice(5441);
            return;
        }

        if (string.IsNullOrEmpty(m_SendInput.value))
        {
            Utils.CenterNotice(7874);
            return;
        }

        // The limit counts UTF-8 bytes, not characters: 300 three-byte CJK characters make exactly
        // 900 bytes and pass, while 301 are rejected. It is checked on the raw text, before
        // symbols are stripped.
        if (System.Text.Encoding.UTF8.GetBytes(m_SendInput.value).Length > 900)
        {
            Utils.CenterNotice(7884);
            return;
        }

        StartCoroutine(SendComment());
    }

    IEnumerator SendComment()
    {
        m_IsSendCorOver = false;

        if (LoginData.user == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("worksId", new SocialSpaceManager.SocialSpaceParam(m_WorkId.ToString(), true));
        dicParams.Add("fromRoleId", new SocialSpaceManager.SocialSpaceParam((LoginData.user.guid.ToString()), true));
        dicParams.Add("fromAppId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("fromServerId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        // Markup symbols are stripped, and the UTF-8 bytes are Base64-encoded so the message
        // travels as a plain parameter value.
        byte[] byteSend = System.Text.Encoding.UTF8.GetBytes(NGUIText.StripSymbols(m_SendInput.value));
        string base64Send = System.Convert.ToBase64String(byteSend);
        dicParams.Add("message", new SocialSpaceManager.SocialSpaceParam(base64Send, true));
        // The to* fields are added only for a reply, and they reuse the sender's app and server
        // ids.
        if (m_ReplyGuid != ulong.MaxValue)
        {
            dicParams.Add("toRoleId", new SocialSpaceManager.SocialSpaceParam(m_ReplyGuid.ToString(), true));
            dicParams.Add("toAppId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
            dicParams.Add("toServerId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        }

        string szUrl = SocialSpaceManager.GetSocialCircleUrl("works/commentWorks", dicParams);

        WWW www = new WWW(szUrl);
        yield return www;

        if (www.error != null)
        {
            m_IsSendCorOver = true;
            Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleCommentReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleCommentReturnJson>(www.text);

        if (jsonData == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        // A non-zero code or a missing result shows the server's own message text.
        if (jsonData.code != 0 || jsonData.result == null)
        {
            m_IsSendCorOver = true;
            Utils.CenterNotice(jsonData.message);
            yield break;
        }

        Utils.CenterNotice(7865);
        // The mine window is told about the comment only if it is open; an isCommentFirst of 1 is
        // passed on as true.
        if (CircleMineWindow.Instance != null)
        {
            CircleMineWindow.Instance.HandleSendComment(m_WorkId, jsonData.result.isCommentFirst == 1);
        }

        // The success path does not reset m_IsSendCorOver itself; deactivating the object runs
        // OnDisable, which does.
        this.gameObject.SetActive(false);
    }

    public void OnCancelClick()
    {
        this.gameObject.SetActive(false);
    }
}
