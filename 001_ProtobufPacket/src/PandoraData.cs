/*
 * Holds client-side state for event-driven activities and for a queue of pop-up faces shown to the
 * player. PandoraData keeps display and red-point flags for several activities, updates the
 * lucky-star window from event dictionaries and then notifies the UI. PatFaceData builds an
 * ordered list of face ids from the PatFace table, filtered by PreCheck and IsValid against
 * config, server, platform, channel, level, dates, role age, server age and charge total. It walks
 * that list with CurIdx while remembering ids already shown. PandoraInfo, PandroaGoodsInfo and
 * ShareOpenId are plain data carriers.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

class PandoraInfo
{
    //id
    public int Id { get; set; }

    //名称
    public string Name { get; set; }

    //信息
    public string Tips { get; set; }

    //颜色
    public int Color { get; set; }
}

class PandoraActivityPlayerInfo
{
    //等级
    public string level;

    //药钵
    public long yubo;
}

public class PandroaGoodsInfo
{
    //商品详情
    public String sGoodsDesc { get; set; }

    //颜色
    public int Color { get; set; }

    //道具编号
    public int sItemId { get; set; }

    //描述
    public String desc { get; set; }

    //名称
    public string name { get; set; }

    //个数
    public int iPacketNum { get; set; }

    //最大购买次数，O表示不限制
    public int buyNum { get; set; }
}

public class ShareOpenId
{
    public String openid { get; set; }
    public int type { get; set; }
}

public class PandoraData
{
    public string strActivityMaskAction = string.Empty ;
    public string strActivityMessageBoxContent = string.Empty;

    //限时福袋
    public bool bCanShowCountDownBagRedPoint = false;
    public bool bCanShowCountDownBag = false;
    public string countDownBagName = string.Empty;

    //藏宝图
    public bool bCanShowInvitationRedPoint = false;
    public bool bCanShowInvitation = false;
    public string invitationName = string.Empty;

    //好友助力
    public bool bCanShowFriendAssistRedPoint = false;
    public bool bCanShowFriendAssist = false;
    public string friendAssistName = string.Empty;

    public bool bCanShowFeatured = false;
    public bool bCanShowFeaturedRedPoint = false;

    //幸运星
    private static bool m_IsLuaReadyLuckyStar = false;
    /// <summary>
    /// Static, so the ready flag is shared by every PandoraData instance, while registration and
    /// the two times below belong to one instance.
    /// </summary>
    public static bool IsLuaReadyLuckyStar
    {
        get { return m_IsLuaReadyLuckyStar; }
        private set { m_IsLuaReadyLuckyStar = value; }
    }
    private bool m_IsRegisterLuckyStar = false;
    public bool IsRegisterLuckyStar
    {
        get { return m_IsRegisterLuckyStar; }
        private set { m_IsRegisterLuckyStar = value; }
    }
    private long m_lLuckStarOverdueTime = 0;
    public long LuckStarOverdueTime
    {
        get { return m_lLuckStarOverdueTime; }
        private set { m_lLuckStarOverdueTime = value; }
    }
    private long m_lLuckStarBeginTime = 0;
    public long LuckStarBeginTime
    {
        get { return m_lLuckStarBeginTime; }
        private set { m_lLuckStarBeginTime = value; }
    }
    /// <summary>
    /// True only after both ready and registered and inside the window [begin, overdue), e.g. with
    /// begin 100 and overdue 200, time 150 passes and 200 fails.
    /// </summary>
    public bool CanShowLuckyStar()
    {
        if (!IsLuaReadyLuckyStar)
        {
            return false;
        }
        if (!IsRegisterLuckyStar)
        {
            return false;
        }
        if (GameManager.ServerAnsiTime < LuckStarBeginTime)
        {
            return false;
        }
        if (GameManager.ServerAnsiTime >= LuckStarOverdueTime)
        {
            return false;
        }
        return true;
    }
    public void OnPandoraEvent_LuckyStar(Dictionary<string, string> dataDict)
    {
        if (dataDict == null)
        {
            return;
        }
        // Each branch needs both type and origin to match, and origin must be luckyStar.
        if (dataDict["type"] == "luaReady" && dataDict["origin"] == "luckyStar")
        {
            IsLuaReadyLuckyStar = true;
        }
        else if (dataDict["type"] == "registerluckyStarTab" && dataDict["origin"] == "luckyStar")
        {
            // Registration follows the status text being exactly 'true'; a missing or unparsable
            // endTime or begTime leaves the earlier value in place.
            IsRegisterLuckyStar = dataDict["status"]=="true";
            long nEndTime = 0;
            long nBeginTime = 0;
            if (dataDict.ContainsKey("endTime") && long.TryParse(dataDict["endTime"],out nEndTime)==true)
            {
                LuckStarOverdueTime = nEndTime;
            }
            if (dataDict.ContainsKey("begTime") && long.TryParse(dataDict["begTime"], out nBeginTime) == true)
            {
                LuckStarBeginTime = nBeginTime;
            }
        }
        else if (dataDict["type"] == "refreshToken" && dataDict["origin"] == "luckyStar")
        {
            PandoraController.RefreshPayToken();
        }

        // The UI is notified after every non-null event, including types that no branch handled.
        if (UIDelegate.OnUpdateLuckyStar != null)
        {
            UIDelegate.OnUpdateLuckyStar();
        }
    }
}

public class PatFaceData
{
    /// <summary>
    /// Ordered ids to show; CurIdx indexes into this list.
    /// </summary>
    private List<int> m_PateFaceIds = new List<int>();
    public int CurIdx { get; set; }
    /// <summary>
    /// Ids already shown; Init keeps this set, so shown faces stay out of a rebuilt list until
    /// Clear.
    /// </summary>
    private HashSet<int> m_PatFaceIdShow = new HashSet<int>();
    public PatFaceData()
    {

    }
    public void Clear()
    {
        CurIdx = 0;
        m_PateFaceIds.Clear();
        m_PatFaceIdShow.Clear();
    }

    public void Init(bool bGM = false)
    {
        CurIdx = 0;
        m_PateFaceIds.Clear();

        foreach (KeyValuePair<int, List<Games.Table.Tab_PatFace>> pair in Games.Table.TableManager.GetPatFace())
        {
            if (m_PatFaceIdShow.Contains(pair.Key))
            {
                continue;
            }
            // Each table id maps to a list of rows; only the first row's sprite and rules are
            // checked.
            if (string.IsNullOrEmpty(pair.Value[0].Sprite))
            {
                continue;
            }
            // bGM skips the eligibility rules but not the shown and sprite filters.
            if (!bGM && !IsValid(pair.Value[0]))
            {
                continue;
            }
            m_PateFaceIds.Add(pair.Key);
        }

        // Orders by Priority ascending, then Id ascending, e.g. id 5 with priority 1 comes before
        // id 2 with priority 3; ids whose row cannot be found compare as equal.
        m_PateFaceIds.Sort((int a, int b) =>
            {
                Games.Table.Tab_PatFace info_a = Games.Table.TableManager.GetPatFaceByID(a, 0);
                Games.Table.Tab_PatFace info_b = Games.Table.TableManager.GetPatFaceByID(b, 0);
                if (info_a == null || info_b == null)
                {
                    return 0;
                }
                if(info_a.Priority < info_b.Priority )
                {
                    return -1;
                }
                else if (info_a.Priority > info_b.Priority)
                {
                    return 1;
                }

                if (info_a.Id < info_b.Id)
                {
                    return -1;
                }
                else if (info_a.Id > info_b.Id)
                {
                    return 1;
                }

                return 0;
            });

    }

    public static bool IsValid(Games.Table.Tab_PatFace info)
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenPatFace)
        {
            return false;
        }
        if (info == null)
        {
            return false;
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return false;
        }
        // PreCheck covers config, server, platform and channel; the rest of this method covers
        // level, dates, role age, server age and spend.
        if (!PreCheck(info))
        {
            return false;
        }


        //级数
        int cur_level = GameManager.PlayerDataPool.PlayerHeroData.Level;
        // Bounds are inclusive and -1 disables a bound, e.g. LevelMin 10 and LevelMax 20 accept
        // levels 10 through 20.
        if (info.LevelMin > -1 && cur_level < info.LevelMin)
        {
            return false;
        }
        if (info.LevelMax > -1 && cur_level > info.LevelMax)
        {
            return false;
        }

        //服务器时间
        DateTime begin_t = Games.Utils.GetFormatDateTime(info.BeginDate, info.BeginTime);
        DateTime end_t = Games.Utils.GetFormatDateTime(info.EndDate, info.EndTime);
        DateTime server_time = Games.Utils.GetServerDateTime();
        // The face is live from its begin time up to, but not including, its end time.
        if (server_time < begin_t || server_time >= end_t)
        {
            return false;
        }

        //创建角色
        if (LoginData.user != null && LoginData.user.create_time > 0)
        {
            if (info.CreateRoleDaysMin > -1 || info.CreateRoleDaysMax > -1)
            {
                DateTime dtCreatRole = Games.Utils.GetServerAnsiDateTime(LoginData.user.create_time);
                TimeSpan ts = server_time - dtCreatRole;
                // Partial days round up and negative spans clamp to 0, e.g. 1.2 days since
                // creation counts as day 2.
                int day = (int)Mathf.Ceil((float)ts.TotalDays);
                day = Math.Max(0, day);
                if (info.CreateRoleDaysMin > -1 && day < info.CreateRoleDaysMin)
                {
                    return false;
                }
                if (info.CreateRoleDaysMax > -1 && day > info.CreateRoleDaysMax)
                {
                    return false;
                }
            }
        }

        //开服时间
        if (LoginData.OpenNumeralTime > 0)
        {
            if (info.SeverOpenDaysMin > -1 || info.SeverOpenDaysMax > -1)
            {
                DateTime dtOpenNum = Games.Utils.GetNumeralDateTime(LoginData.OpenNumeralTime);
                TimeSpan ts = server_time - dtOpenNum;
                int day = (int)Mathf.Ceil((float)ts.TotalDays);
                day = Math.Max(0, day);
                if (info.SeverOpenDaysMin > -1 && day < info.SeverOpenDaysMin)
                {
                    return false;
                }
                if (info.SeverOpenDaysMax > -1 && day > info.SeverOpenDaysMax)
                {
                    return false;
                }
            }
        }

        //充值金额
        long ll = GameManager.PlayerDataPool.GetTotalAmt();
        // The player's total charge amount, checked against inclusive bounds where -1 disables a
        // bound.
        if (info.ChargeAmtMin > -1 && ll < info.ChargeAmtMin)
        {
            return false;
        }
        if (info.ChargeAmtMax > -1 && ll > info.ChargeAmtMax)
        {
            return false;
        }

        return true;
    }
    public static bool PreCheck(Games.Table.Tab_PatFace info)
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenPatFace)
        {
            return false;
        }
        if (info == null)
        {
            return false;
        }
        // WorldId -1 allows any server; otherwise it must equal the last server saved in
        // preferences.
        if (info.WorldId > -1 && info.WorldId != PlayerPreferenceData.LastServer)
        {
            return false;
        }
        if (!IsPlateFormMatch(info.PlatformSys, GameManager.SystemPlatId))
        {
            return false;
        }
        if (!IsPlateFormMatch(info.PlateFormAccount, GetPlatFormAccount()))
        {
            return false;
        }
        // A channel found in ChannelIds by Utils.IsChannelInGroup rejects the face.
        if (Games.Utils.IsChannelInGroup(info.ChannelIds))
        {
            return false;
        }

        return true;
    }
    /// <summary>
    /// Splits the rule on '&amp;&amp;'; an empty rule, or one that contains -1, never matches, e.g.
    /// rule '101&amp;&amp;102' matches channel '102' but not '103'.
    /// </summary>
    public static bool IsChannelMatch(string strRule, string strChannel)
    {
        if (string.IsNullOrEmpty(strRule))
        {
            return false;
        }
        //以&&来切分
        List<string> l = GotoTool.Parse2List(strRule);
        if (l == null || l.Count <= 0)
        {
            return false;
        }
        if (l.Contains((-1).ToString()))
        {
            return false;
        }

        if (string.IsNullOrEmpty(strChannel))
        {
            return false;
        }
        if (l.Contains(strChannel))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// nRule packs one allowed platform per decimal digit, and -1 or below allows all, e.g. rule 12
    /// matches platform 2 on the first digit and platform 1 on the second, while platform 3 fails;
    /// a rule of 0 matches platform 0 because the loop runs once.
    /// </summary>
    public static bool IsPlateFormMatch(int nRule, int nPlat)
    {
        if (nRule <= -1)
        {
            return true;
        }
        if (nPlat <= -1)
        {
            return false;
        }
        do
        {
            if (nRule % 10 == nPlat)
            {
                return true;
            }
            nRule = nRule / 10;

        } while (nRule > 0);

        return false;
    }

    /// <summary>
    /// 平台账号类型: -1 ALL, 0 默认，1是微信，2是QQ
    /// </summary>
    /// <returns></returns>
    public static int GetPlatFormAccount()
    {
        // Returns 0, the default type, when no platform data has been received.
        if (PlatformHelper.RetData != null)
        {
            return PlatformHelper.RetData.platform;
        }
        return 0;
    }
    public int GetCurId()
    {
        // -1 signals that the cursor is out of range, including after the last face.
        if (CurIdx < 0 || CurIdx >= m_PateFaceIds.Count)
        {
            return -1;
        }
        return m_PateFaceIds[CurIdx];

    }

    public void StepNext()
    {
        // A negative cursor stops stepping; otherwise the current id is recorded as shown before
        // the cursor moves on.
        if (CurIdx <= -1)
        {
            return;
        }

        AfterShow(GetCurId());

        CurIdx++;

    }

    private void AfterShow(int nId)
    {
        if (!m_PatFaceIdShow.Contains(GetCurId()))
        {
            m_PatFaceIdShow.Add(GetCurId());
        }
    }

    public string GetPatFaceUrlRoot()
    {
        // Chooses the test or formal root from the platform helper's debug flag.
        if (PlatformHelper.IsEnableDebugMode())
        {
            return "https://files.example/Test/Patface/";
        }
        return "https://files.example/Formal/Patface/";

    }
}
