/*
 * Lets the player choose a sex on a centered picker of three items and submits the choice to the
 * social-circle web service. Show labels the items and centers the current value. The submit
 * coroutine reads whichever item is centered at that moment, so scrolling needs no handler of its
 * own. m_IsSendCorOver blocks overlapping submits; it is released at each failure exit or, after
 * success, by OnDisable when the window closes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.NetWork;
using Games.UserData;
using Events;
using Games;

public class CircleEditSexWindow : MonoBehaviour
{
    public List<CircleEditSexItem>      m_EditSexItem;
    public UICenterOnChild              m_CenterOnChild;

    private bool                        m_IsSendCorOver = true;

    void OnDisable()
    {
        m_IsSendCorOver = true;
    }

    public void Show(int sex)
    {
        gameObject.SetActive(true);

        // Items are labelled only when exactly three are assigned, in the order 1, 2, 0, so the
        // unknown value comes last.
        if (m_EditSexItem.Count == 3)
        {
            m_EditSexItem[0].Init(1);
            m_EditSexItem[1].Init(2);
            m_EditSexItem[2].Init(0);
        }

        // If no item holds the given sex, the picker is left where it was.
        for (int i = 0; i < m_EditSexItem.Count; i++)
        {
            if (m_EditSexItem[i].Sex == sex)
            {
                m_CenterOnChild.CenterOn(m_EditSexItem[i].transform);
            }
        }
    }

    public void OnSubmitClick()
    {
        if (!m_IsSendCorOver)
        {
            Games.Utils.CenterNotice(5441);
            return;
        }

        StartCoroutine(SendEditSex());
    }

    IEnumerator SendEditSex()
    {
        m_IsSendCorOver = false;

        if (LoginData.user == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        // With nothing centered, or no item component on it, the coroutine ends quietly and sends
        // nothing.
        if (m_CenterOnChild.centeredObject == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        CircleEditSexItem itemLogic = m_CenterOnChild.centeredObject.GetComponent<CircleEditSexItem>();
        if (itemLogic == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString(), true));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        // Sent as its number, for example "2".
        dicParams.Add("sex", new SocialSpaceManager.SocialSpaceParam(itemLogic.Sex.ToString(), true));
        string szUrl = SocialSpaceManager.GetSocialCircleUrl("user/changeSex", dicParams);

        WWW www = new WWW(szUrl);
        yield return www;

        if (www.error != null)
        {
            m_IsSendCorOver = true;
            Games.Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        // A null parse result ends the coroutine without a notice.
        SocialSpaceManager.CircleUserReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleUserReturnJson>(www.text);
        if (jsonData == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }
        // A nonzero code or a missing result shows the server's message and keeps the window open.
        if (jsonData.code != 0 || jsonData.result == null)
        {
            m_IsSendCorOver = true;
            Games.Utils.CenterNotice(jsonData.message);
            yield break;
        }

        Games.Utils.CenterNotice(7838);

        if (CircleSpaceWindow.Instance != null)
        {
            CircleSpaceWindow.Instance.HandleEditSex(jsonData.result);
        }

        gameObject.SetActive(false);
    }

    public void OnCancelClick()
    {
        gameObject.SetActive(false);
    }
}
