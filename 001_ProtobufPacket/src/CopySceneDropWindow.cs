/*
 * Shows a tabbed window of copy-scene drop previews. Callers use the static Show, which hands the
 * wanted tab and sub-tab to UIManager; OnShow stores them on the live instance held in Ins. Update
 * then applies the tab change on the next frame that needRefresh is set, so the tab is switched
 * only once the window exists.
 */
using UnityEngine;

using Games.Table;
using Games.GlobeDefine;
using Games;
using ProtobufPacket;

public class CopySceneDropWindow : MonoBehaviour
{
    public SubTabController subTabCtrl;

    public static CopySceneDropWindow Ins;

    public const int StoryLevelIndex = 0;
    public const int AwakenIndex = 1;
    public const int SoulStarIndex = 2;
    public const int TowerIndex = 3;
    public const int SoulStarAdvIndex = 4;
    public const int RogueLikeIndex = 5;

    public ViewData viewData = null;
    /// <summary>
    /// Set on enable and on each Show, so that Update applies the tab exactly once and then clears
    /// the flag.
    /// </summary>
    bool needRefresh = true;

    public class ViewData
    {
        public int index;
        public int subIndex;
    }

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        needRefresh = true;
    }

    public static void Show(int index, int subIndex = 0)
    {
        UIManager.ShowUI(UIInfo.CopySceneDropWindow, OnShow, new ViewData { index = index, subIndex = subIndex }, UIStack.StackType.None);
    }	

    static void OnShow(bool succ, object param)
    {
        if (!succ)
            return;

        if (Ins == null)
            return;

        Ins.viewData = param as ViewData;
        Ins.needRefresh = true;
    }

    public void Refresh()
    {
        if (viewData != null)
        {
            ChangeTab(viewData.index, viewData.subIndex);
        }
        else
        {
            // With no request, the story tab opens on the saved story mode, which is one-based:
            // mode 1 maps to sub-tab 0.
            ChangeTab(StoryLevelIndex, PlayerPreferenceData.StoryLevelMode - 1);
        }

        needRefresh = false;
    }

    void Update()
    {
        if (needRefresh)
        {
            Refresh();
        }
    }

    public void ChangeTab(int index, int subIndex = 0)
    {
        subTabCtrl.ChangeTab(index, subIndex);
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.CopySceneDropWindow);
    }
}
