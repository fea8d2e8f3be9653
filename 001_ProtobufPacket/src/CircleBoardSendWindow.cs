/*
 * Posts a new message or a reply to the board of the player that CircleBoardWindow is showing.
 * Show opens the window with an optional reply target, and OnSubmitClick checks the input before
 * starting SendBoard. SendBoard builds the query and waits for the web request; on success it asks
 * the board window to reload and hides itself. m_IsSendCorOver blocks a second submit while a
 * request runs, and hiding the object runs OnDisable, which clears the reply target and allows
 * sending again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using LitJson;

public class CircleBoardSendWindow : MonoBehaviour
{
    public UIInput m_SendInput;

    private ulong m_ReplyGuid = ulong.MaxValue;
    /// <summary>
    /// False only while SendBoard runs; every early exit in it sets this back to true.
    /// </summary>
    private bool m_IsSendCorOver = true;

    void OnDisable()
    {
        m_ReplyGuid = ulong.MaxValue;
        m_IsSendCorOver = true;
    }

    // 显示窗口
    public void Show(ulong replyGuid = ulong.MaxValue, string szReplyName = "")
    {
        gameObject.SetActive(true);
        if (szReplyName != string.Empty)
        {
            // The input's placeholder names the player being replied to; the typed value is always
            // cleared.
            m_SendInput.defaultText = StrDictionary.GetDicByID(7863, szReplyName);
        }
        else
        {
            m_SendInput.defaultText = string.Empty;
        }
        m_SendInput.value = string.Empty;

        m_ReplyGuid = replyGuid;
    }

    // 发送
    public void OnSubmitClick()
    {
        if(!m_IsSendCorOver)
        {
            Utils.CenterNotice(5441);
            return;
        }

        // Markup symbols and newlines are removed first, so input made only of those counts as
        // empty.
        string sendStr = NGUIText.StripSymbols(m_SendInput.value);
        sendStr = sendStr.Replace("\n", string.Empty);
        if(string.IsNullOrEmpty(sendStr))
        {
            Utils.CenterNotice(7874);
            return;
        }

        // The limit counts UTF-8 bytes, not characters: 90 ASCII letters pass, while 31 CJK
        // characters at 3 bytes each make 93 and are refused.
        if(System.Text.Encoding.UTF8.GetBytes(sendStr).Length > 90)
        {
            Utils.CenterNotice(7865);
            return;
        }

        StartCoroutine(SendBoard(sendStr));
    }

    // 发出请求
    private IEnumerator SendBoard(string szBoard)
    {
        m_IsSendCorOver = false;

        if(LoginData.user == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        if(CircleBoardWindow.Instance == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        // The owner is the player whose board the window shows; app and server ids come from local
        // config and the last chosen server.
        dicParams.Add("owerRoleId", new SocialSpaceManager.SocialSpaceParam(CircleBoardWindow.Instance.TargetGuid.ToString(), true));
        dicParams.Add("owerAppId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("owerServerId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        dicParams.Add("fromRoleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString(), true));
        dicParams.Add("fromAppId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("fromServerId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        // Reply fields are added only when Show received a real target rather than the
        // ulong.MaxValue default.
        if(m_ReplyGuid != ulong.MaxValue)
        {
            dicParams.Add("toRoleId", new SocialSpaceManager.SocialSpaceParam(m_ReplyGuid.ToString(), true));
            dicParams.Add("toAppId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
            dicParams.Add("toServerId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        }

        byte[] byteSend = System.Text.Encoding.UTF8.GetBytes(szBoard);
        // Base64 of the UTF-8 bytes, which CircleBoardItem decodes again.
        string base64Send = System.Convert.ToBase64String(byteSend);
        dicParams.Add("message", new SocialSpaceManager.SocialSpaceParam(base64Send, true));
        string szUrl = SocialSpaceManager.GetSocialCircleUrl("messageBoard/leaveOrReplyMessage", dicParams);

        WWW www = new WWW(szUrl);
        // Yielding the WWW suspends the coroutine until the request finishes.
        yield return www;

        if (www.error != null)
        {
            m_IsSendCorOver = true;
            Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleSendBoardReturnJson jsonData = JsonMapper.ToObject<SocialSpaceManager.CircleSendBoardReturnJson>(www.text);
        if (jsonData == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        if (jsonData.code != 0)
        {
            m_IsSendCorOver = true;
            Utils.CenterNotice(jsonData.message);
            yield break;
        }

        Utils.CenterNotice(7865);

        // 刷新留言版
        if (CircleBoardWindow.Instance != null)
        {
            CircleBoardWindow.Instance.HandleSendBoard();
        }

        // Deactivating stops this object's coroutines and runs OnDisable, which sets
        // m_IsSendCorOver back to true.
        gameObject.SetActive(false);
    }

    // 点击取消
    public void OnCancelClick()
    {
        // Closing also ends a request still in flight, since Unity stops coroutines on a
        // deactivated object.
        gameObject.SetActive(false);
    }
}
