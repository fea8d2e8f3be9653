/*
 * Drives one entry of the friend-help home page. It shows a table row's title, description, reward
 * preview and day or week badge, and asks a remote service whether that help task is active or
 * done. While the task is active it also shows a countdown. InitData runs these steps in order.
 * The query coroutine later sets m_state and the status group and calls UpdateLeftTime again,
 * which starts or restarts the countdown coroutine. A click shares the task only while m_state is
 * Active.
 */
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.Table;
using UnityEngine;
using LitJson;

public class UIFriendsHelpHomePageItem : MonoBehaviour
{
    private Tab_FriendHelp m_TabFriendsHelp = null;

    public GameObject m_DaySpriteType_Day = null;
    public GameObject m_DaySpriteType_Week = null;
    public UILabel m_Title;
    public UILabel m_desc;
    public DropPreviewItem[] m_uiDropItemArray = null;//奖励UI
    public UIGrid m_AwardGrid = null;//奖励Table

    public StateGroup m_StatusStateGroup;
    public UILabel m_LastTime;

    /// <summary>
    /// Set only by the query coroutine, and read by OnBtnClick and UpdateLeftTime.
    /// </summary>
    private CurrState m_state = CurrState.NoActive;
    /// <summary>
    /// Kept so that a repeated UpdateLeftTime stops the running countdown before starting another.
    /// </summary>
    private Coroutine m_LeftTimeCoroutine = null;

    private enum CurrState
    {
        NoActive = 0,//未激活
        Active = 1,//激活
        Complete = 2,//完成
    }

    /// <summary>
    /// UpdateLeftTime runs right away with the previous state, NoActive on first init, and again
    /// once the remote query has set m_state.
    /// </summary>
    public void InitData(Tab_FriendHelp tab)
    {
        m_TabFriendsHelp = tab;

        UpdatePreViewDrop();
        UpdateOther();
        UpdateDayType();
        QueryFriendsHelpRetByType();
        UpdateLeftTime();
    }

    public void UpdatePreViewDrop()
    {
        if (null == m_TabFriendsHelp)
        {
            return;
        }
        Games.Table.Tab_DropPreview drop = Games.Table.TableManager.GetDropPreviewByID(m_TabFriendsHelp.PreViewId, 0);
        if (null == drop)
        {
            return;
        }
        int dropCount = drop.getDropPreviewCount();
        List<int> dropList = new List<int>();

        for (int i = 0; i < dropCount; i++)
        {
            int dropId = drop.GetDropPreviewbyIndex(i);
            // Drop ids of -1 are skipped, and the rest fill the reward slots in order. Example:
            // ids 101, -1 and 102 with three slots show two rewards and hide the third slot.
            if (dropId == -1)
            {
                continue;
            }
            dropList.Add(dropId);
        }

        for (int i = 0; i < m_uiDropItemArray.Length; i++)
        {
            if (i >= dropList.Count)
            {
                m_uiDropItemArray[i].SetActive(false);
                continue;
            }
            m_uiDropItemArray[i].SetActive(true);
            m_uiDropItemArray[i].Refresh(dropList[i]);
        }
        m_AwardGrid.repositionNow = true;
    }

    private void UpdateOther()
    {
        if (null == m_TabFriendsHelp)
        {
            return;
        }
        m_desc.text = m_TabFriendsHelp.UIDesc;
        m_Title.text = m_TabFriendsHelp.UITitle;
    }

    private void UpdateDayType()
    {
        // Only row id 2 shows the week badge; every other id shows the day badge.
        bool isDay = m_TabFriendsHelp.Id != 2;
        m_DaySpriteType_Day.SetActive(isDay);
        m_DaySpriteType_Week.SetActive(!isDay);
    }

    private void UpdateLeftTime()
    {
        bool isActive = (m_state == CurrState.Active);
        m_LastTime.gameObject.SetActive(isActive);
        // Outside the Active state the countdown label is hidden and no coroutine is started.
        if (!isActive) return;
        // For row id 2 the target is the next local midnight. Otherwise it is the end time of the
        // single draw card help record, and without that record the label is hidden.
        bool isDay = (m_TabFriendsHelp.Id == 2);
        System.DateTime dTime;
        if (isDay)
        {
            dTime = System.DateTime.Today.AddDays(1).Date;
        }
        else
        {
            ProtobufPacket._FriendsHelp info = GameManager.PlayerDataPool.FriendsHelp.GetFriendsHelpByType(ProtobufPacket._FriendsHelp.HelpType.SingleDrawCard);
            if (null == info)
            {
                m_LastTime.gameObject.SetActive(false);
                return;
            }
            dTime = Games.Utils.GetServerAnsiDateTime(info.endTime);
        }
        if (null != m_LeftTimeCoroutine)
        {
            StopCoroutine(m_LeftTimeCoroutine);
        }
        m_LeftTimeCoroutine = StartCoroutine(RefreshOverTime(dTime));
    }

    IEnumerator RefreshOverTime(System.DateTime targetTime)
    {
        // The remaining span is taken once from server time and then reduced by one second per
        // real-time second, so the shown value does not re-sync with the server.
        System.TimeSpan span = targetTime - Games.Utils.GetServerDateTime();
        while (true)
        {
            // Only the largest non-zero unit is shown. 1 day and 3 hours shows the day string with
            // 1, and 45 minutes 10 seconds shows the minute string with 45. When all four units
            // are zero or negative the loop ends and the last text stays.
            if (span.Days > 0)
            {
                m_LastTime.text = StrDictionary.GetClientDictionaryString("#{11224}", span.Days);
            }
            else if (span.Hours > 0)
            {
                m_LastTime.text = StrDictionary.GetClientDictionaryString("#{11225}", span.Hours);
            }
            else if (span.Minutes > 0)
            {
                m_LastTime.text = StrDictionary.GetClientDictionaryString("#{11226}", span.Minutes);
            }
            else if (span.Seconds > 0)
            {
                m_LastTime.text = StrDictionary.GetClientDictionaryString("#{11227}", span.Seconds);
            }
            else
            {
                break;
            }
            yield return new WaitForSecondsRealtime(1);
            span = span.Subtract(new System.TimeSpan(0, 0, 1));
        }
    }

    #region btn cb

    /// <summary>
    /// 点击
    /// </summary>
    public void OnBtnClick()
    {
        switch (m_state)
        {
            case CurrState.NoActive:
                break;
            case CurrState.Active:
                OnShareClick();
                break;
            case CurrState.Complete:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 点击分享
    /// </summary>
    public void OnShareClick()
    {
        if (null == m_TabFriendsHelp)
        {
            return;
        }
        Msdk.LoginRet retData = PlatformHelper.RetData;
        if (null == retData)
        {
            return;
        }
        // Platform 1 shares through the WeChat mini-app path and platform 2 through a QQ ark
        // message; any other value does nothing.
        if (retData.platform == 1)
        {
            //微信
            StartCoroutine(UIFriendsHelpScene.SendToWXWithMiniApp(m_TabFriendsHelp, (GlobeDefine.FriendsHelpSceneType)m_TabFriendsHelp.Id));
        }
        else if (retData.platform == 2)
        {
            //QQ
            StartCoroutine(UIFriendsHelpScene.ShareToQQWithArk(m_TabFriendsHelp, (GlobeDefine.FriendsHelpSceneType)m_TabFriendsHelp.Id));
        }
    }

    #endregion

    #region Query

    public void QueryFriendsHelpRetByType()
    {
        if (null == m_TabFriendsHelp)
        {
            return;
        }
        string openId = PlatformHelper.RetData == null ? string.Empty : PlatformHelper.RetData.open_id;
        string www = StrDictionary.GetDicByID(10430);
        // The query URL is dictionary entry 10430 followed by the row id, the server time, the
        // open id and a token.
        www += Games.Utils.AppendUrl("type", m_TabFriendsHelp.Id.ToString(), false);
        www += Games.Utils.AppendUrl("shareTime", GameManager.ServerAnsiTime.ToString(), false);
        www += Games.Utils.AppendUrl("gameOpenid", openId, false);
        // The token parameter's name comes from dictionary entry 11078, and its value from
        // GetMiniAppToken for this open id and row id.
        www += Games.Utils.AppendUrl(StrDictionary.GetDicByID(11078), GameManager.PlayerDataPool.FriendsHelp.GetMiniAppToken(openId, (GlobeDefine.FriendsHelpSceneType)m_TabFriendsHelp.Id), false);

        StartCoroutine(QueryFriendsHelpRetIE(www));
    }

    IEnumerator QueryFriendsHelpRetIE(string url)
    {
        if (string.IsNullOrEmpty(url))
        {
            yield break;
        }
        WWW www = new WWW(url);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            LogModule.DebugLog(www.text);
            JsonData jd = JsonMapper.ToObject(www.text);
            // A reply without iRet or jData ends the coroutine without touching the state or
            // calling UpdateLeftTime.
            if (null == jd || null == jd.Keys || !jd.Keys.Contains("iRet") || !jd.Keys.Contains("jData"))
            {//对象不存在
                yield break;
            }
            int ret = -1;
            int.TryParse(jd["iRet"].ToString(), out ret);
            System.Collections.IDictionary jData = jd["jData"];
            // isDone true gives Complete, and false or an unparsable value gives Active. A jData
            // without isDone gives NoActive, and so does a request error.
            if (null != jData && jData.Count >= 1 && jData.Contains("isDone"))
            {
                bool isDone = false;
                bool.TryParse(jData["isDone"].ToString(), out isDone);
                if (isDone)
                {
                    m_StatusStateGroup.ChangeState("Complete");
                    m_state = CurrState.Complete;
                }
                else
                {
                    m_StatusStateGroup.ChangeState("Active");
                    m_state = CurrState.Active;
                }
            }
            else
            {
                m_StatusStateGroup.ChangeState("NoActive");
                m_state = CurrState.NoActive;
            }
        }
        else
        {
            m_StatusStateGroup.ChangeState("NoActive");
            m_state = CurrState.NoActive;
            LogModule.DebugLog(www.error);
        }
        // Runs after every handled reply, so the countdown follows the new state.
        UpdateLeftTime();
    }

    #endregion
}
