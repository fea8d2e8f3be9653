/*
 * Runs a queue of pop-up panels one at a time. Each panel is a FacebookCeil holding its type, a
 * TryShow callback, the UI path it opens and a priority read from the table. ShowFacebook builds
 * and sorts the queue on first use, hooks UIManager.onCloseUI and asks each entry in turn to show
 * itself; the first whose callback returns true becomes m_LastShow. When that panel's UI closes,
 * OnUIClose resumes from the next index. OnShowOver unhooks the handler, calls
 * MainUI.TryShowPreUnLock and clears bIsShowFaceBook, while a scene change ends the sequence
 * without that MainUI call.
 */
using System;
using ProtobufPacket;
using Games.Table;
using System.Collections.Generic;

public class FacebookCeil
{
    public FacebookType Id { get; private set;}
    public Func<bool> mFunc { get; private set;}
    public UIPathData mUIPath { get; private set;}
    public int Priority { get; private set; }

    public FacebookCeil(FacebookType eType, Func<bool> func, UIPathData path)
    {
        Id = eType;
        mFunc = func;
        mUIPath = path;
        Priority = -1;
        // Priority stays -1 when the table has no row for this type, which sorts the entry ahead
        // of every entry with a non-negative table priority.
        Tab_FaceBook tabFaceData = TableManager.GetFaceBookByID((int)eType, 0);
        if (tabFaceData != null)
        {
            Priority = tabFaceData.Priority;
        }
    }
}

public static class FacebookManger
{
    // 所有的facebook
    private static List<FacebookCeil> m_facebooks = new List<FacebookCeil>();

    // 当前显示的
    private static FacebookCeil m_LastShow = null;

    // 目前要显示的最近那个顺位
    private static int m_nCurIndex = 0;
    
    // 是否正在显示 facebook
    public static bool bIsShowFaceBook = false;

    // 注册所有的顺位
    public static void RegisterAll()
    {
        m_facebooks.Clear();

        //< 这里注册所有的facebook，按顺序，一个个注册

        //< 找回的登录 		
        m_facebooks.Add(new FacebookCeil(
            FacebookType.RegressionLogin,
            UIRegressionLogin.TryShow,
            UIInfo.RegressionFace));

        //< 摸脸
        m_facebooks.Add(new FacebookCeil(
            FacebookType.PatFace,
            UIPatFace.TryShow,
            UIInfo.PatFaceRoot));

        //< 每日签到宣传
        m_facebooks.Add(new FacebookCeil(
            FacebookType.DailySign,
            UIDailySign.TryShow,
            UIInfo.ActivityRoot));

        //< DrawCardUp,
        m_facebooks.Add(new FacebookCeil(
            FacebookType.DrawCardUp,
            DrawCardUp.TryShow,
            UIInfo.DrawCardUpRootPop));

        //< UI_LEVEL_UP,
        m_facebooks.Add(new FacebookCeil(
            FacebookType.HeroLevelUp,
            HeroLevelUpController.TryShow,
            UIInfo.HeroLevelUpRoot));

        //< AugurBagRoot,
        m_facebooks.Add(new FacebookCeil(
            FacebookType.AugurBag,
            AugurBagRoot.TryShow,
            UIInfo.AugurBagRoot));

        //< 签到活动
        m_facebooks.Add(new FacebookCeil(
            FacebookType.DailySignActivity,
            DailySignActivityController.TryShow,
            UIInfo.DailySignActivity));

        //< 福王密码输入
        m_facebooks.Add(new FacebookCeil(
            FacebookType.LuckEmperorPassword,
            UILuckEmperorPassword.TryShow,
            UIInfo.AugurRedBagRoot));

        //召回登录
        m_facebooks.Add(new FacebookCeil(
            FacebookType.ReCall,
            UIReCallLogin.TryShow,
            UIInfo.RecallFace));

        //< 星级奖励
        m_facebooks.Add(new FacebookCeil(
            FacebookType.CardStarAward,
            CardStarAwardRoot.TryShow,
            UIInfo.CardStarAwardRoot));

        //< 色彩纠正
        m_facebooks.Add(new FacebookCeil(
            FacebookType.ColorCorrection,
            ColorCorrectionController.TryShow,
            UIInfo.ColorCorrectionRoot));

        //~新玩法开放
        m_facebooks.Add(new FacebookCeil(
            FacebookType.FunctionOpen,
            FunctionOpenController.TryShow,
            UIInfo.FunctionOpenRoot));
        //新玩法开放~

        // 按顺序排列
        m_facebooks.Sort(CompareCeil);
    }

    /// <summary>
    /// Does nothing while either CardBagController.Instance or CollectionRoot._Ins exists, and
    /// bIsShowFaceBook is left untouched in that case. The handler is attached before the first
    /// ShowNext so the first panel's close is caught; if no entry shows, the sequence ends at once.
    /// </summary>
    public static void ShowFacebook()
    {
        if (null != CardBagController.Instance
            || null != CollectionRoot._Ins)
        {
            return;
        }
        bIsShowFaceBook = true;

        if (m_facebooks.Count <= 0)
        {
            RegisterAll();
        }

        UIManager.onCloseUI += OnUIClose;

        m_nCurIndex = 0;
        m_LastShow = ShowNext();
        if (m_LastShow == null)
        {
            OnShowOver();
        }

    }

    private static void OnUIClose(UIPathData pathData, bool fromChangeScene)
    {
        if (fromChangeScene)
        {
            m_LastShow = null;
            UIManager.onCloseUI -= OnUIClose;
            bIsShowFaceBook = false;
            return;
        }

        // m_LastShow is null when the previous ShowNext found nothing more to show; the next close
        // of any UI then ends the sequence.
        if (m_LastShow == null)
        {
            OnShowOver();
            return;
        }

        // Closes of unrelated UIs are ignored; only the panel shown last moves the queue forward.
        if (pathData != m_LastShow.mUIPath)
        {
            return;
        }

        if (m_nCurIndex < 0 || m_nCurIndex >= m_facebooks.Count)
        {
            OnShowOver();
            return;
        }

        m_LastShow = ShowNext();
    }

    private static void OnShowOver()
    {
        m_LastShow = null;
        UIManager.onCloseUI -= OnUIClose;
        MainUI.TryShowPreUnLock();
        bIsShowFaceBook = false;
    }

    // 继续执行
    private static FacebookCeil ShowNext()
    {
        // Starts at m_nCurIndex and calls each callback until one returns true, then moves the
        // index past that entry so the next call resumes after it. Entries whose callback returned
        // false are not asked again in this run.
        for (; m_nCurIndex < m_facebooks.Count; ++m_nCurIndex)
        {
            if (m_facebooks[m_nCurIndex] == null)
            {
                continue;
            }

            if (m_facebooks[m_nCurIndex].mFunc == null)
            {
                continue;
            }

            bool bResult = m_facebooks[m_nCurIndex].mFunc();
            if (bResult)
            {
                FacebookCeil curFacebook = m_facebooks[m_nCurIndex];
                ++m_nCurIndex;
                return curFacebook;
            }
        }
        return null;
    }

    /// <summary>
    /// Puts null entries last and orders the rest by ascending Priority. Example: 2 against 5 gives
    /// -3, so priority 2 shows first. List.Sort is not stable, so entries with equal priorities
    /// need not keep their registration order.
    /// </summary>
    public static int CompareCeil(FacebookCeil a, FacebookCeil b)
    {
        if (a == null && b != null)
        {
            return 1;
        }
        if (a != null && b == null)
        {
            return -1;
        }
        if (a == null && b == null)
        {
            return 0;
        }
        return a.Priority - b.Priority;
    }
}
