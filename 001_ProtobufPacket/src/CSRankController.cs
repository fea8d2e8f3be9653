/*
 * Drives the rank window's filters and sends rank requests. It keeps two cached lists of
 * CSRankTypeInfo built from the copy-scene tables: m_RankIdData for the "Tab-CSRank" tab (scenes
 * with a RankId) and m_CardRankIdData for the other tab (scenes with a CardRankId). A tab change
 * fills the matching list once, rebuilds the category menu and then the level menu from it, and
 * sends a request. Choosing a category rebuilds the level menu and resends; choosing a level only
 * resends. Each sent request records the chosen type, sub id, level and time, which the one-second
 * cooldown and the next menu highlights read. ShowRank sets static preselection state before the
 * UI opens, and OnDestroy resets it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class CSRankController : MonoBehaviour
{
    /// <summary>
    /// One category menu entry: a rank type, a sub id, a display name, and the 1-based levels in it
    /// that have a ranking. The sub id is a table row id, or for Tower the index 0 or 1 of the
    /// scene inside each floor row.
    /// </summary>
    public class CSRankTypeInfo
    {
        public int m_CSRankType = -1;
        public int m_CSSubId = -1;
        public string m_CSName = string.Empty;
        public List<int> m_CSLevel = new List<int>();
    }

    public enum CSRankType
    {
        Invalid = -1,
        Awaken = 0,
        SoulStar = 1,
        Tower = 2,
        CommonCopyScene = 3,
        AwakenMaterial = 4,
    }
    /// <summary>
    /// Static so ShowRank can set it before the window exists; when it is not Invalid,
    /// InitCSChooseMenu lists only categories of this type.
    /// </summary>
    private static CSRankType m_ShowRankType = CSRankType.Invalid;

    /// <summary>
    /// Category sub id to highlight when m_ShowRankType is set; OnDestroy resets it together with
    /// that field.
    /// </summary>
    private static int m_DefaultSubId = -1;
    private List<CSRankTypeInfo> m_RankIdData = new List<CSRankTypeInfo>();
    private List<CSRankTypeInfo> m_CardRankIdData = new List<CSRankTypeInfo>();
    public TabController m_RankTab;
    public DynamicChooseMenu m_CSChooseMenu;
    public DynamicChooseMenu m_LevelChooseMenu;
    public GameObject m_CSRankTitle;
    public GameObject m_CSCardRankTitle;

    /// <summary>
    /// Cooldown in seconds, compared against Time.time - m_LastReqTime.
    /// </summary>
    private const int RankReqCD = 1;
    /// <summary>
    /// The last requested selection, used to highlight the same category and level again when the
    /// menus are rebuilt.
    /// </summary>
    private int m_LastRankType = -1;
    private int m_LastSubId = -1;
    private int m_LastLevel = -1;
    /// <summary>
    /// Stays -1 until the first request, so the cooldown checks pass right after opening.
    /// </summary>
    private float m_LastReqTime = -1;

    #region MonoBehaviour functions
    void Awake()
    {
        // The callbacks are hooked in Awake, so they are in place before Start selects the first
        // tab.
        m_RankTab.delTabWillChange = OnRankTabWillChange;
        m_RankTab.delTabChanged = OnRankTabChanged;

        m_CSChooseMenu.delCanItemChoose = CanChooseMenuChange;
        m_CSChooseMenu.delOnItemChoose = OnCSChooseMenuChanged;

        m_LevelChooseMenu.delCanItemChoose = CanChooseMenuChange;
        m_LevelChooseMenu.delOnItemChoose = OnLevelChooseMenuChanged;
    }

    void Start()
    {
        // Both lists are filled lazily by InitRankIdData the first time their tab becomes active.
        m_RankIdData.Clear();
        m_CardRankIdData.Clear();

        // The card-rank tab is the starting tab.
        m_RankTab.ChangeTab("Tab-CSCardRank");
    }

    void OnDestroy()
    {
        m_ShowRankType = CSRankType.Invalid;
        m_DefaultSubId = -1;
    }
    #endregion

    /// <summary>
    /// Stores the type and sub id in static fields before showing the UI, so the window's
    /// InitCSChooseMenu can filter and highlight by them. With the default -1, no entry is
    /// highlighted unless one has sub id -1.
    /// </summary>
    public static void ShowRank(CSRankType rankType, int nSubId = -1)
    {
        m_ShowRankType = rankType;
        m_DefaultSubId = nSubId;

        UIManager.ShowUI(UIInfo.CSRank, null, null, UIStack.StackType.None);
    }

    private bool OnRankTabWillChange(TabButton tab)
    {
        if (tab == null)
        {
            return false;
        }
        // Blocks tab switches within RankReqCD seconds of the last request and shows notice 5441;
        // returning false cancels the change.
        if (m_LastReqTime > 0 && Time.time - m_LastReqTime < RankReqCD)
        {
            // 请稍后查看
            Games.Utils.CenterNotice(5441, false);
            return false;
        }
        return true;
    }

    private void OnRankTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }

        // The level menu is hidden on the plain rank tab but is still rebuilt below, because
        // SendCSRankReq reads its CurParam on both tabs.
        if (tab.name == "Tab-CSRank")
        {
            m_LevelChooseMenu.gameObject.SetActive(false);
            m_CSRankTitle.SetActive(true);
            m_CSCardRankTitle.SetActive(false);
        }
        else
        {
            m_LevelChooseMenu.gameObject.SetActive(true);
            m_CSRankTitle.SetActive(false);
            m_CSCardRankTitle.SetActive(true);
        }
        // The order matters: the category menu needs the list, the level menu reads the category
        // menu's CurParam, and the request reads both menus.
        InitRankIdData();
        InitCSChooseMenu();
        InitLevelChooseMenu();
        SendCSRankReq();
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.CSRank, false);
    }

    private void InitRankIdData()
    {
        if (m_RankTab.GetHighlightTab() == null)
        {
            return;
        }
        // Each tab's list is built only once per controller; a non-empty list means it was already
        // filled and is reused as is.
        bool bCSRank = m_RankTab.GetHighlightTab().name == "Tab-CSRank";
        if (bCSRank && m_RankIdData.Count > 0)
        {
            return;
        }
        if (!bCSRank && m_CardRankIdData.Count > 0)
        {
            return;
        }
        
        // Categories are appended in this order (Awaken, SoulStar, Tower, Common), which is also
        // the order the category menu shows them.
        InitAwakenCopySceneRankData(bCSRank);
        InitSoulStarCopySceneRankData(bCSRank);
        InitTowerCopySceneRankData(bCSRank);
        InitCommonCopySceneRankData(bCSRank);
    }

    /// <summary>
    /// Uses only the first row of each AwakenMatCopyScene group and records the 1-based position of
    /// each sub scene that has a ranking for the current tab. For example, if scenes at index 0 and
    /// 2 of group 12 qualify, one entry (Awaken, 12) gets levels [1, 3].
    /// </summary>
    private void InitAwakenCopySceneRankData(bool bCSRank)
    {
        foreach (var pair in Games.Table.TableManager.GetAwakenMatCopyScene())
        {
            if (pair.Value == null || pair.Value.Count < 1)
            {
                continue;
            }
            Games.Table.Tab_AwakenMatCopyScene copyScene = pair.Value[0];
            if (copyScene == null)
            {
                continue;
            }

            for (int i = 0; i < copyScene.getCopySceneCount(); i++)
            {
                Games.Table.Tab_CopyScene subCopyScene = Games.Table.TableManager.GetCopySceneByID(copyScene.GetCopyScenebyIndex(i), 0);
                if (subCopyScene == null)
                {
                    continue;
                }

                // The plain rank tab needs a RankId and the card-rank tab needs a CardRankId; -1
                // means the scene has no such ranking.
                if ((bCSRank && subCopyScene.RankId != -1) || (!bCSRank && subCopyScene.CardRankId != -1))
                {
                    // An existing entry is looked up so that all levels of one group collect in
                    // one category instead of one category per level.
                    CSRankTypeInfo rankInfo = GetCSRankTypeInfo(bCSRank, (int)CSRankType.Awaken, copyScene.Id);
                    if (rankInfo != null)
                    {
                        rankInfo.m_CSLevel.Add(i + 1);
                    }
                    else
                    {
                        CSRankTypeInfo newRankInfo = new CSRankTypeInfo();
                        newRankInfo.m_CSRankType = (int)CSRankType.Awaken;
                        newRankInfo.m_CSSubId = copyScene.Id;
                        newRankInfo.m_CSName = copyScene.Name;
                        newRankInfo.m_CSLevel.Add(i + 1);

                        if (bCSRank)
                        {
                            m_RankIdData.Add(newRankInfo);
                        }
                        else
                        {
                            m_CardRankIdData.Add(newRankInfo);
                        } 
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same scheme as the Awaken builder, over the SoulStar tables.
    /// </summary>
    private void InitSoulStarCopySceneRankData(bool bCSRank)
    {
        foreach (var pair in Games.Table.TableManager.GetSoulStarCopyScene())
        {
            if (pair.Value == null || pair.Value.Count < 1)
            {
                continue;
            }
            Games.Table.Tab_SoulStarCopyScene copyScene = pair.Value[0];
            if (copyScene == null)
            {
                continue;
            }

            for (int i = 0; i < copyScene.getCopySceneCount(); i++)
            {
                Games.Table.Tab_CopyScene subCopyScene = Games.Table.TableManager.GetCopySceneByID(copyScene.GetCopyScenebyIndex(i), 0);
                if (subCopyScene == null)
                {
                    continue;
                }

                if ((bCSRank && subCopyScene.RankId != -1) || (!bCSRank && subCopyScene.CardRankId != -1))
                {
                    CSRankTypeInfo rankInfo = GetCSRankTypeInfo(bCSRank, (int)CSRankType.SoulStar, copyScene.Id);
                    if (rankInfo != null)
                    {
                        rankInfo.m_CSLevel.Add(i + 1);
                    }
                    else
                    {
                        CSRankTypeInfo newRankInfo = new CSRankTypeInfo();
                        newRankInfo.m_CSRankType = (int)CSRankType.SoulStar;
                        newRankInfo.m_CSSubId = copyScene.Id;
                        newRankInfo.m_CSName = copyScene.Name;
                        newRankInfo.m_CSLevel.Add(i + 1);

                        if (bCSRank)
                        {
                            m_RankIdData.Add(newRankInfo);
                        }
                        else
                        {
                            m_CardRankIdData.Add(newRankInfo);
                        } 
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tower categories come from the current tower issue: curIssue % 100 selects the
    /// TowerCopyScene row, so issue 1203 gives row 3.
    /// </summary>
    private void InitTowerCopySceneRankData(bool bCSRank)
    {
        DateTime curTime = Games.Utils.GetServerDateTime();
        int curIssue = TowerDataLogic.GetCurIssue(curTime);
        Games.Table.Tab_TowerCopyScene towerCopyScene = Games.Table.TableManager.GetTowerCopySceneByID(curIssue % 100, 0);
        if (towerCopyScene == null)
        {
            return;
        }
        // j picks one of the two scenes in each floor row and becomes the sub id, so there are at
        // most two Tower categories, named by strings 8533 and 8534. The floor position i + 1 is
        // stored as the level.
        for (int j = 0; j <= 1; j++)
        {
            for (int i = 0; i < towerCopyScene.getTowerCopySceneIdCount(); i++)
            {
                Games.Table.Tab_TowerCopySceneSub subCopyScene = Games.Table.TableManager.GetTowerCopySceneSubByID(towerCopyScene.GetTowerCopySceneIdbyIndex(i), 0);
                if (subCopyScene == null)
                {
                    continue;
                }
                Games.Table.Tab_CopyScene copyScene = Games.Table.TableManager.GetCopySceneByID(subCopyScene.GetCopyScenebyIndex(j), 0);
                if (copyScene == null)
                {
                    continue;
                }
                if ((bCSRank && copyScene.RankId != -1) || (!bCSRank && copyScene.CardRankId != -1))
                {
                    CSRankTypeInfo rankInfo = GetCSRankTypeInfo(bCSRank, (int)CSRankType.Tower, j);
                    if (rankInfo != null)
                    {
                        rankInfo.m_CSLevel.Add(i + 1);
                    }
                    else
                    {
                        CSRankTypeInfo newRankInfo = new CSRankTypeInfo();
                        newRankInfo.m_CSRankType = (int)CSRankType.Tower;
                        newRankInfo.m_CSSubId = j;
                        if (j == 0)
                        {
                            newRankInfo.m_CSName = StrDictionary.GetDicByID(8533);
                        }
                        else if (j == 1)
                        {
                            newRankInfo.m_CSName = StrDictionary.GetDicByID(8534);
                        }

                        newRankInfo.m_CSLevel.Add(i + 1);

                        if (bCSRank)
                        {
                            m_RankIdData.Add(newRankInfo);
                        }
                        else
                        {
                            m_CardRankIdData.Add(newRankInfo);
                        } 
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same scheme over CopySceneGroup rows, tagged CommonCopyScene with the group Id as the sub
    /// id.
    /// </summary>
    private void InitCommonCopySceneRankData(bool bCSRank)
    {
        foreach (var pair in Games.Table.TableManager.GetCopySceneGroup())
        {
            if (pair.Value == null || pair.Value.Count < 1)
            {
                continue;
            }
            Games.Table.Tab_CopySceneGroup copyScene = pair.Value[0];
            if (copyScene == null)
            {
                continue;
            }

            for (int i = 0; i < copyScene.getCopySceneCount(); i++)
            {
                Games.Table.Tab_CopyScene subCopyScene = Games.Table.TableManager.GetCopySceneByID(copyScene.GetCopyScenebyIndex(i), 0);
                if (subCopyScene == null)
                {
                    continue;
                }

                if ((bCSRank && subCopyScene.RankId != -1) || (!bCSRank && subCopyScene.CardRankId != -1))
                {
                    CSRankTypeInfo rankInfo = GetCSRankTypeInfo(bCSRank, (int)CSRankType.CommonCopyScene, copyScene.Id);
                    if (rankInfo != null)
                    {
                        rankInfo.m_CSLevel.Add(i + 1);
                    }
                    else
                    {
                        CSRankTypeInfo newRankInfo = new CSRankTypeInfo();
                        newRankInfo.m_CSRankType = (int)CSRankType.CommonCopyScene;
                        newRankInfo.m_CSSubId = copyScene.Id;
                        newRankInfo.m_CSName = copyScene.Name;
                        newRankInfo.m_CSLevel.Add(i + 1);
                        if (bCSRank)
                        {
                            m_RankIdData.Add(newRankInfo);
                        }
                        else
                        {
                            m_CardRankIdData.Add(newRankInfo);
                        } 
                    }
                }
            }
        }
    }

    /// <summary>
    /// Linear search of the given tab's list for the entry with this type and sub id; returns null
    /// when none exists yet.
    /// </summary>
    private CSRankTypeInfo GetCSRankTypeInfo(bool bCSRank, int nRankType, int nSubId)
    {
        if (bCSRank)
        {
            for (int i = 0; i < m_RankIdData.Count; i++)
            {
                if (m_RankIdData[i] != null && m_RankIdData[i].m_CSRankType == nRankType && m_RankIdData[i].m_CSSubId == nSubId)
                {
                    return m_RankIdData[i];
                }
            }
        }
        else
        {
            for (int i = 0; i < m_CardRankIdData.Count; i++)
            {
                if (m_CardRankIdData[i] != null && m_CardRankIdData[i].m_CSRankType == nRankType && m_CardRankIdData[i].m_CSSubId == nSubId)
                {
                    return m_CardRankIdData[i];
                }
            }
        }
        return null;
    }

    private void InitCSChooseMenu()
    {
        if (m_RankTab.GetHighlightTab() == null)
        {
            return;
        }
        bool bCSRank = m_RankTab.GetHighlightTab().name == "Tab-CSRank";
        List<CSRankTypeInfo> rankIdData = bCSRank ? m_RankIdData : m_CardRankIdData;

        m_CSChooseMenu.CleanUp();
        for (int i = 0; i < rankIdData.Count; i++)
        {
            if (rankIdData[i] == null)
            {
                continue;
            }

            // When the window was opened through ShowRank with a type, categories of other types
            // are left out.
            if (m_ShowRankType != CSRankType.Invalid)
            {
                if (rankIdData[i].m_CSRankType != (int)m_ShowRankType)
                {
                    continue;
                }
            }

            bool bIsHighlight = false;
            if (m_ShowRankType == CSRankType.Invalid)
            {
                // Without a preset type, the highlight flag is passed for the first entry and for
                // the category of the last request.
                if (i == 0 || (rankIdData[i].m_CSRankType == m_LastRankType && rankIdData[i].m_CSSubId == m_LastSubId))
                {
                    bIsHighlight = true;
                }
            }
            else
            {
                bIsHighlight = rankIdData[i].m_CSSubId == m_DefaultSubId;
            }

            // The item's param is [rank type, sub id]; InitLevelChooseMenu and SendCSRankReq read
            // it back from CurParam and require exactly two values.
            List<int> rankTypeAndSubId = new List<int>();
            rankTypeAndSubId.Add(rankIdData[i].m_CSRankType);
            rankTypeAndSubId.Add(rankIdData[i].m_CSSubId);
            m_CSChooseMenu.AddItem(rankIdData[i].m_CSName, rankTypeAndSubId, bIsHighlight);
        }
    }

    /// <summary>
    /// Shared by both menus; it applies the same cooldown and notice as tab changes.
    /// </summary>
    private bool CanChooseMenuChange()
    {
        if (m_LastReqTime > 0 && Time.time - m_LastReqTime < RankReqCD)
        {
            // 请稍后查看
            Games.Utils.CenterNotice(5441, false);
            return false;
        }
        return true;
    }

    private void OnCSChooseMenuChanged()
    {
        // A new category changes which levels are valid, so the level menu is rebuilt before
        // resending.
        m_LevelChooseMenu.CloseMenu();
        InitLevelChooseMenu();
        SendCSRankReq();
    }

    private void OnLevelChooseMenuChanged()
    {
        m_CSChooseMenu.CloseMenu();
        SendCSRankReq();
    }

    private void InitLevelChooseMenu()
    {
        if (m_RankTab.GetHighlightTab() == null)
        {
            return;
        }
        if (m_CSChooseMenu.CurParam == null)
        {
            return;
        }

        // Reads the category chosen in m_CSChooseMenu, so InitCSChooseMenu must run first.
        List<int> rankTypeAndSubId = m_CSChooseMenu.CurParam as List<int>;
        if (rankTypeAndSubId == null || rankTypeAndSubId.Count != 2)
        {
            return;
        }

        int nRankType = rankTypeAndSubId[0];
        int nSubId = rankTypeAndSubId[1];
        bool bCSRank = m_RankTab.GetHighlightTab().name == "Tab-CSRank";
        List<CSRankTypeInfo> rankIdData = bCSRank ? m_RankIdData : m_CardRankIdData;

        m_LevelChooseMenu.CleanUp();
        for (int i = 0; i < rankIdData.Count; i++)
        {
            if (rankIdData[i] == null)
            {
                continue;
            }
            if (rankIdData[i].m_CSRankType != nRankType || rankIdData[i].m_CSSubId != nSubId)
            {
                continue;
            }

            for (int j = 0; j < rankIdData[i].m_CSLevel.Count; j++)
            {
                // Each level item carries its 1-based level as the param and is labelled with
                // string 7094. The highlight flag is passed for the first level and for the last
                // requested level.
                string cslevelStr = StrDictionary.GetDicByID(7094, new object[] { rankIdData[i].m_CSLevel[j] });
                m_LevelChooseMenu.AddItem(cslevelStr, rankIdData[i].m_CSLevel[j], j == 0 || rankIdData[i].m_CSLevel[j] == m_LastLevel);
            }
        }
    }

    private void SendCSRankReq()
    {
        // Both menus need a selection; otherwise nothing is sent, and the last-request state and
        // cooldown stay unchanged.
        if (m_CSChooseMenu.CurParam == null || m_LevelChooseMenu.CurParam == null)
        {
            return;
        }
        if (m_RankTab.GetHighlightTab() == null)
        {
            return;
        }

        List<int> rankTypeAndSubId = m_CSChooseMenu.CurParam as List<int>;
        if (rankTypeAndSubId == null || rankTypeAndSubId.Count != 2)
        {
            return;
        }

        // 当前选中的这个列表的类型和SubId
        int nRankType = rankTypeAndSubId[0];
        int nSubId = rankTypeAndSubId[1];
        // Level params are 1-based, so nLevel - 1 is the index into the copy scene lists below.
        int nLevel = (int)m_LevelChooseMenu.CurParam;

        // Resolves the actual copy scene from type, sub id and level; it stays -1 for a type with
        // no branch here, such as AwakenMaterial.
        int nCopySceneId = -1;
        if (nRankType == (int)CSRankType.Awaken)
        {
            Games.Table.Tab_AwakenMatCopyScene copyScene = Games.Table.TableManager.GetAwakenMatCopySceneByID(nSubId, 0);
            if (copyScene == null)
            {
                return;
            }
            nCopySceneId = copyScene.GetCopyScenebyIndex(nLevel - 1);
        }
        else if (nRankType == (int)CSRankType.SoulStar)
        {
            Games.Table.Tab_SoulStarCopyScene copyScene = Games.Table.TableManager.GetSoulStarCopySceneByID(nSubId, 0);
            if (copyScene == null)
            {
                return;
            }
            nCopySceneId = copyScene.GetCopyScenebyIndex(nLevel - 1);
        }
        else if (nRankType == (int)CSRankType.Tower)
        {
            DateTime curTime = Games.Utils.GetServerDateTime();
            int curIssue = TowerDataLogic.GetCurIssue(curTime);
            Games.Table.Tab_TowerCopyScene towerCopyScene = Games.Table.TableManager.GetTowerCopySceneByID(curIssue % 100, 0);
            if (towerCopyScene == null)
            {
                return;
            }
            // For Tower the roles are swapped compared with the other types: the level picks the
            // floor row and the sub id (0 or 1) picks the scene inside it, matching
            // InitTowerCopySceneRankData.
            Games.Table.Tab_TowerCopySceneSub copyScene = Games.Table.TableManager.GetTowerCopySceneSubByID(towerCopyScene.GetTowerCopySceneIdbyIndex(nLevel - 1), 0);
            if (copyScene == null)
            {
                return;
            }
            nCopySceneId = copyScene.GetCopyScenebyIndex(nSubId);
        }
        else if (nRankType == (int)CSRankType.CommonCopyScene)
        {
            // Common scenes are resolved through the player's copy-scene data, not a table row.
            nCopySceneId = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneId(nSubId, nLevel - 1);
        }

        Games.Table.Tab_CopyScene tabCopyScene = Games.Table.TableManager.GetCopySceneByID(nCopySceneId, 0);
        if (tabCopyScene == null)
        {
            return;
        }
        // Clears whichever rank window is enabled, so old results are not shown while this request
        // is pending; CSRankWindow is checked first.
        if (CSRankWindow.Instance != null)
        {
            CSRankWindow.Instance.HandleSendRankReq();
        }
        else if (CSCardRankWindow.Instance != null)
        {
            CSCardRankWindow.Instance.HandleSendRankReq();
        }
        CG_CSRANK_REQ_PAK pak = new CG_CSRANK_REQ_PAK();
        // Only one of RankId or CardRankId is set, depending on the active tab.
        if (m_RankTab.GetHighlightTab().name == "Tab-CSRank")
        {
            pak.data.RankId = tabCopyScene.RankId;
        }
        else
        {
            pak.data.CardRankId = tabCopyScene.CardRankId;
        }
        pak.SendPacket();

        // Recorded only after a packet has been sent; these values drive the cooldown and the
        // highlights on the next menu rebuild.
        m_LastRankType = nRankType;
        m_LastSubId = nSubId;
        m_LastLevel = nLevel;
        m_LastReqTime = Time.time;
    }
}
