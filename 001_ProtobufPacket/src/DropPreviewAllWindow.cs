/*
 * A drop-preview window kept as one static instance while it exists. The static Show methods build
 * a preview list and ask UIManager to open the window. The OnShow callback then hands that list to
 * the live instance. Guild boss trail opens also set static fields, which make Init show the
 * state-group tabs and let its two buttons rebuild the list for the remembered level. OnDestroy
 * clears the instance and the tab flag, so later non-trail opens hide the tabs.
 */
using System.Collections.Generic;
using UnityEngine;

public class DropPreviewAllWindow : MonoBehaviour
{
    private enum CurrGuildBossTrailClickType
    {
        None                        = 0,
        SingleChallenge             = 1,
        Pass                        = 2,
    }

    private static DropPreviewAllWindow m_Instance;
    public DropPreviewList list;

    public StateGroup m_GuildBossTrailStateGroup;
    /// <summary>
    /// Static so the value set before the window opens is still there when Init runs from the show
    /// callback.
    /// </summary>
    static bool bOpenGuildBossTrailTab = false;
    static int m_iCurrGuildBossTrailLevel = 1;

    /// <summary>
    /// Remembers the selected tab, so clicking it again does nothing. It starts at None, so the
    /// first click on either tab rebuilds the list.
    /// </summary>
    CurrGuildBossTrailClickType m_currGuildBossTrailClickType = CurrGuildBossTrailClickType.None;

    public static DropPreviewAllWindow Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        bOpenGuildBossTrailTab = false;
        m_Instance = null;
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.DropPreviewAllRoot);
    }

    public static void ShowAwakeCS(int nBaseId)
    {
        Show(DropPreviewList.MakeAwakeCS(nBaseId));
    }

    public static void ShowSoulStarCS(int nBaseId)
    {
        Show(DropPreviewList.MakeSoulStarCS(nBaseId));
    }

    public static void ShowGuildBossTrailCS(int level)
    {
        m_iCurrGuildBossTrailLevel = level;
        bOpenGuildBossTrailTab = true;
        Show(DropPreviewList.MakeGuildBossTrailCS(level));
    }

    public static void Show(List<DropPreviewList.PreviewInfo> previewList)
    {
        UIManager.ShowUI(UIInfo.DropPreviewAllRoot, OnShow, previewList);
    }

    static void OnShow(bool bSuccess, object param)
    {
        if (bSuccess == false || Instance == null)
            return;
        // A param that is not a preview list becomes null here, and Init then returns without
        // changing anything.
        var previews = param as List<DropPreviewList.PreviewInfo>;
        Instance.Init(previews);
    }

    void Init(List<DropPreviewList.PreviewInfo> previewList)
    {

        if (previewList == null)
        {
            return;
        }

        // 直接进入掉落预览界面
        m_GuildBossTrailStateGroup.gameObject.SetActive(bOpenGuildBossTrailTab);
        list.Init(previewList);
    }

    public void OnGuildBossTrailSinglePreViewClick()
    {
        if (m_currGuildBossTrailClickType == CurrGuildBossTrailClickType.SingleChallenge)
        {
            return;
        }

        m_GuildBossTrailStateGroup.ChangeState("challenge");
        m_currGuildBossTrailClickType = CurrGuildBossTrailClickType.SingleChallenge;
        Init(DropPreviewList.MakeGuildBossSingle(m_iCurrGuildBossTrailLevel));
    }

    public void OnGuildBossTrailPassPreViewClick()
    {
        if (m_currGuildBossTrailClickType == CurrGuildBossTrailClickType.Pass)
        {
            return;
        }

        m_GuildBossTrailStateGroup.ChangeState("pass");
        m_currGuildBossTrailClickType = CurrGuildBossTrailClickType.Pass;
        Init(DropPreviewList.MakeGuildBossTrailPass(m_iCurrGuildBossTrailLevel));
    }
}
