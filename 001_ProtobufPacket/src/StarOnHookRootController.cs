/*
 * Drives the soul-star on-hook panel: it reads one copy-scene table row, fills the child level
 * items and connecting lines from it, shows the offline defence history, and toggles a red dot for
 * an offline award. Awake subscribes to the player-data red-dot event and sets the static
 * Instance, and OnDestroy undoes both. In Unity OnEnable runs before Start, so the red dot and
 * tutorial check run before the child lists are collected. Start then gathers the children and
 * fills them once, and the public Update methods refresh them later.
 */
using Games.Table;
using System.Collections.Generic;
using UnityEngine;

public class StarOnHookRootController : MonoBehaviour
{
    /// <summary>
    /// Each Awake overwrites this and OnDestroy sets it back to null, so it points at the live
    /// panel or at nothing.
    /// </summary>
    public static StarOnHookRootController Instance = null;

    public UILabel TeamNum;
    public Tab_SoulStarCopyScene CurTable;
    public GameObject LevelRoot;
    public GameObject LineRoot;

    public UIGrid AwardHistoryListGrid;

    /// <summary>
    /// Filled in Start from LevelRoot's children; item i pairs with copy-scene index i of CurTable
    /// and with line i.
    /// </summary>
    List<OnHookLevelItem> _copySceneLevelItems = new List<OnHookLevelItem>();

    List<OnHookItemLine> _onHookItemLines = new List<OnHookItemLine>();
    List<SoulStarCS_AwardHistory> _awardHistoryList = new List<SoulStarCS_AwardHistory>();

    OnHookLevelItem _CurSelecteItem;

    public StarOfflineCheckWindow StarOfflineCheckWindow;

    public GameObject m_SoulStarAwadRed;
    //默认是显示的界面
    public GameObject m_HistoryDefalt;
    public UISprite m_TutorialIcon;

    void Awake()
    {
        PlayerData.SoulStarOffLineAwadRedDel += UpdateRed;
        Instance = this;
    }
    void OnEnable()
    {
        UpdateRed();

        CheckTutorialOnShow();
    }

    void OnDestroy()
    {
        PlayerData.SoulStarOffLineAwadRedDel -= UpdateRed;
        Instance = null;
    }

    public void UpdateRed()
    {
        m_SoulStarAwadRed.SetActive(StarFuBenRootController.IsSoulStarOffLineAwadRedShow());
    }

    /// <summary>
    /// A level above -1 opens the offline check window and initializes it for that level; -1 or
    /// below only hides it.
    /// </summary>
    public void SetStarOfflineCheckWindowActive(int lv)
    {
        StarOfflineCheckWindow.gameObject.SetActive(lv > -1);
        if(lv > -1)
        {
            StarOfflineCheckWindow.Init(lv);
        }
    }

    void Start()
    {
        // Row 1 drives the whole panel; if it is missing Start stops here, the lists stay empty
        // and later updates fill nothing.
        CurTable = Games.Table.TableManager.GetSoulStarCopySceneByID(1, 0);

        if (CurTable == null)
        {
            return;
        }

        // The history slots start hidden; UpdateAwardHistory fills them.
        AwardHistoryListGrid.GetComponentsInChildren<SoulStarCS_AwardHistory>(_awardHistoryList);

        for (int i = 0; i < _awardHistoryList.Count; i++)
        {
            _awardHistoryList[i].gameObject.SetActive(false);
        }

        LevelRoot.GetComponentsInChildren<OnHookLevelItem>(_copySceneLevelItems);
        LineRoot.GetComponentsInChildren<OnHookItemLine>(_onHookItemLines);

        UpdateCopySceneLevelItem();
        UpdateAwardHistory();
        StarOfflineCheckWindow.InitUI();
    }

    public void UpdateCopySceneLevelItem()
    {
        if (CurTable == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.SoulStarCopyScene == null)
        {
            return;
        }

        for (int i = 0; i < _copySceneLevelItems.Count; ++i)
        {
            OnHookLevelItem item = _copySceneLevelItems[i];

            if (item == null)
            {
                continue;
            }

            // The table maps slot i to a copy-scene id, and an id with no copy-scene row hides
            // that slot.
            int index = CurTable.GetCopyScenebyIndex(i);
            Tab_CopyScene curTable = Games.Table.TableManager.GetCopySceneByID(index, 0);

            item.gameObject.SetActive(curTable != null);
            if (curTable == null)
            {
                continue;
            }

            item.Init(curTable, i);

            // There may be fewer lines than level items, so items past the last line get no line.
            if (i < _onHookItemLines.Count)
            {
                _onHookItemLines[i].Init(i);
            }

        }

        // Shows the defence count against the team maximum, for example 2 of 5 reads "2/5".
        TeamNum.text = GameManager.PlayerDataPool.SoulStarCopyScene.GetDefenceCount().ToString() + "/" + Games.GlobeDefine.GlobeVar.StarSoulTeamMax.ToString();

    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.StarOnHookRoot);
    }

    public void HideWindow(GameObject go)
    {
        if (go == null)
        {
            return;
        }

        // Toggles: a shown object is hidden and a hidden one is shown.
        go.SetActive(!go.activeSelf);
    }

    public void OnClickGetAward()
    {
        // Without copy-scene data, or when ShowAward is false, a notice is shown and no request is
        // sent.
        if(GameManager.PlayerDataPool.SoulStarCopyScene == null || !GameManager.PlayerDataPool.SoulStarCopyScene.ShowAward())
        {
            Games.Utils.CenterNotice(5648, false);
            return;
        }

        CG_SOULSTAR_COPY_OFFLLINE_AWARD_PAK packet = new CG_SOULSTAR_COPY_OFFLLINE_AWARD_PAK();
        packet.data.level = -1;
        packet.SendPacket();
    }

    public void UpdateAwardHistory()
    {
        // Set when any slot receives a result; slot i gets result i and slots past the result
        // count get null. With 3 slots and 1 result, slot 0 gets it, slots 1 and 2 get null, and
        // the default view stays hidden.
        bool hasDefence = false;
        for (int i = 0; i < _awardHistoryList.Count; ++i)
        {
            SoulStarCS_AwardHistory history = _awardHistoryList[i];

            if (null != history)
            {
                ProtobufPacket._DBSoulstarSceneCopyOfflineDefenceResult result = null;
                if (null != GameManager.PlayerDataPool
                    && null != GameManager.PlayerDataPool.SoulStarCopyScene
                    && i < GameManager.PlayerDataPool.SoulStarCopyScene.SoulstarSceneCopyOfflineDefenceResults.Count)
                {
                    hasDefence = true;
                    result = GameManager.PlayerDataPool.SoulStarCopyScene.SoulstarSceneCopyOfflineDefenceResults[i];
                }

                history.Init(result, CurTable);
            }
        }

        m_HistoryDefalt.SetActive(!hasDefence);

        // Forces the grid to lay the slots out again after their contents changed.
        AwardHistoryListGrid.repositionNow = true;
        AwardHistoryListGrid.Reposition();
    }

    private void CheckTutorialOnShow()
    {
        // Shows step 1 of the StarHook tutorial once level (1, 0) is passed and that step is not
        // yet complete.
        if (GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass(1, 0)
            && !TutorialManager.IsTutorialComplete(Games.GlobeDefine.TutorialGroup.StarHook, 1))
        {
            TutorialRoot.ShowTutorial( Games.GlobeDefine.TutorialGroup.StarHook, 1 );
        }
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        // Step 2 is shown only while step 1 is the current step, anchored on the tutorial icon at
        // its size.
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.StarHook, 1))
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.StarHook, 2, m_TutorialIcon.gameObject, m_TutorialIcon.width, m_TutorialIcon.height);
        }
    }
}
