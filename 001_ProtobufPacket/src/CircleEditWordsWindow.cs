/*
 * Lets the player enter a new signature and submits it, Base64-encoded, to the social-circle web
 * service. Show clears the input and sets its placeholder text. Submit checks the length and
 * starts the request, and m_IsSendCorOver stops a second submit until the first one ends. On
 * success the result goes to CircleSpaceWindow if it is open, and the window closes, which
 * re-enables submitting through OnDisable.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.NetWork;
using Games.UserData;
using Events;
using Games;

public class CircleEditWordsWindow : MonoBehaviour
{
    public UIInput      m_WordsInput;

    private bool        m_IsSendCorOver     = true;

    void OnDisable()
    {
        m_IsSendCorOver = true;
    }

    public void Show(string words)
    {
        gameObject.SetActive(true);

        m_WordsInput.defaultText = StrDictionary.GetDicByID(7845);
        m_WordsInput.value = string.Empty;
    }

    public void OnSubmitClick()
    {
        if (!m_IsSendCorOver)
        {
            Games.Utils.CenterNotice(5441);
            return;
        }

        // 检测签名长度
        if (Encoding.UTF8.GetBytes(m_WordsInput.value).Length > 45)
        {
            Games.Utils.CenterNotice(7844);
            return;
        }

        StartCoroutine(SendEditWords());
    }

    IEnumerator SendEditWords()
    {
        m_IsSendCorOver = false;

        if (LoginData.user == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString(), true));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        // Markup symbols and line breaks are removed before encoding, so the text sent can be
        // shorter than the text measured.
        string szWords = NGUIText.StripSymbols(m_WordsInput.value);
        szWords = szWords.Replace("\n", string.Empty);
        byte[] byteWords = Encoding.UTF8.GetBytes(szWords);
        // For example, "ab" becomes the bytes 0x61 0x62 and is sent as "YWI=".
        string base64Words = Convert.ToBase64String(byteWords);
        dicParams.Add("signature", new SocialSpaceManager.SocialSpaceParam(base64Words, true));
        string szUrl = SocialSpaceManager.GetSocialCircleUrl("user/changeSignature", dicParams);

        WWW www = new WWW(szUrl);
        yield return www;

        if (www.error != null)
        {
            m_IsSendCorOver = true;
            Games.Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleUserReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleUserReturnJson>(www.text);
        if (jsonData == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }
        // A nonzero code or a missing result shows the server's message and keeps the window open
        // for another try.
        if (jsonData.code != 0 || jsonData.result == null)
        {
            m_IsSendCorOver = true;
            Games.Utils.CenterNotice(jsonData.message);
            yield break;
        }

        Games.Utils.CenterNotice(7838);

        if (CircleSpaceWindow.Instance != null)
        {
            CircleSpaceWindow.Instance.HandleEditWords(jsonData.result);
        }

        gameObject.SetActive(false);
    }

    public void OnCancelClick()
    {
        gameObject.SetActive(false);
    }
}
