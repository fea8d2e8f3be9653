/*
 * Runs the wine play page: a vertical list of wines, a horizontal row of steps for the chosen
 * wine, a mission page that opens beside a clicked step, and the cellar purchase label. OnEnable
 * picks a wine and calls AutoChangeWine. That goes through HandleWineItemClick to highlight the
 * wine and UpdateStepItemList to rebuild and scroll the steps. Clicking a step runs PlayStepTween,
 * which either slides the steps apart and opens missionPage or slides them back and closes it. The
 * static Instance is set in OnEnable and cleared in OnDisable.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class MonthWinePlayPage : MonoBehaviour
{
    /// <summary>
    /// True while a step tween runs; it blocks further step clicks until the clicked item's tween
    /// finishes.
    /// </summary>
    private bool m_StepTweenGoing = false;
    /// <summary>
    /// The step panel clip offset recorded right after the step scroll is reset, so tween targets
    /// can be shifted by any scrolling since.
    /// </summary>
    private float m_StepPanelOffset = 0.0f;

    public static MonthWinePlayPage Instance;

    public ListWrapController m_WineItemWrap;
    public UIWrapContent m_WineWrapContent;
    public UIPanel m_WinePanel;
    public UIScrollView m_WineScroll;
    public GameObject m_WineArrow;
    public UIScrollView m_StepScroll;
    public UIGrid m_StepItemGrid;
    public MonthWineStepItem stepItemPref;
    public MonthWineMissionPage missionPage;
    public UILabel lbTitle;
    public UILabel lbOpenTime;
    public BoxCollider m_CellarBox;
    public UILabel m_CellarPriceLabel;
    public UILabel m_CellaInforLabel;
    public UIPanel m_StepPanel;

    public GameObject m_WineSuccessWindow;
    public UISprite m_WineSuccessIcon;
    public UILabel m_WineSuccessLabel;

    private int m_WineId = -1;
    /// <summary>
    /// The step to scroll to on the next UpdateStepItemList; that method resets it and
    /// m_DefaultShowMission afterward.
    /// </summary>
    private int m_DefaultStepId = -1;
    private int m_BottomWineId = -1;

    /// <summary>
    /// Items after the clicked step move far enough to leave StepItemPageCount - 1 empty slots
    /// after it; see PlayStepTween.
    /// </summary>
    private const int StepItemPageCount = 5;
    private const int CellarRechargeShopId = 19;
    private bool m_DefaultShowMission = false;
    /// <summary>
    /// A wine whose success popup OnEnable shows once, resetting this to -1 afterward.
    /// </summary>
    public static int m_SuccessWineId = -1;

    public void Show()
    {
        gameObject.SetActive(true);
        UpdateTutorial();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    void OnDisable()
    {
        // Clears per-visit state, so the next OnEnable chooses the wine and step afresh.
        m_StepTweenGoing = false;
        m_StepPanelOffset = 0;

        m_WineId = -1;
        m_DefaultStepId = -1;
        m_DefaultShowMission = false;

        m_BottomWineId = -1;

        Instance = null;
    }

    public void Refresh()
    {
        // Refreshes only objects that exist: step items under the grid, visible wine rows, and the
        // mission page if it is open.
        MonthWineStepItem[] stepItems = m_StepItemGrid.GetComponentsInChildren<MonthWineStepItem>();
        for (int i = 0; i < stepItems.Length; ++i)
        {
            if (stepItems[i] != null)
            {
                stepItems[i].Refresh();
            }
        }

        m_WineItemWrap.UpdateAllItem();

        if (missionPage.IsShow())
        {
            missionPage.RefreshMission();
        }

        UpdateCellarLabel();
    }

    void OnEnable()
    {
        // Without the data manager, the page stays unpopulated and Instance stays null.
        if (MonthWineDataManager.Inst == null)
        {
            return;
        }

        Instance = this;

        missionPage.Hide();

        lbOpenTime.text = MonthWineDataManager.Inst.GetActivityOpenTime();

        // The last wine in m_monthWines is the bottom row; its id drives UpdateArrow.
        if (MonthWineDataManager.Inst.m_monthWines.Count > 0 && MonthWineDataManager.Inst.m_monthWines[MonthWineDataManager.Inst.m_monthWines.Count-1] != null)
        {
            m_BottomWineId = MonthWineDataManager.Inst.m_monthWines[MonthWineDataManager.Inst.m_monthWines.Count - 1].Id;
        }

        // 加载酒项
        InitWineItemList();
        m_WineScroll.onStoppedMoving = UpdateArrow;
        UpdateArrow();

        // 切换到活动当前酒
        int nNextWineId;
        int nNextStepId;
        // Wine choice: first a wine with a claimable reward, scrolling its steps to that step
        // without opening missions. Next, the wine in progress, opening its current step's
        // missions. Otherwise, the last wine.
        if (MonthWineDataManager.Inst.IsHaveCanGetReward(out nNextWineId, out nNextStepId))
        {
            m_DefaultStepId = nNextStepId;
            AutoChangeWine(nNextWineId);
        }
        else
        {
            int nDoingWineId = MonthWineDataManager.Inst.GetCurWineId();
            if (nDoingWineId != -1)
            {
                if (MonthWineDataManager.Inst.m_doingWineStep != null)
                {
                    m_DefaultStepId = MonthWineDataManager.Inst.m_doingWineStep.id;
                    m_DefaultShowMission = true;
                }
                AutoChangeWine(nDoingWineId);
            }
            else if (MonthWineDataManager.Inst.m_monthWines.Count > 0 && MonthWineDataManager.Inst.m_monthWines[MonthWineDataManager.Inst.m_monthWines.Count - 1] != null)
            {
                AutoChangeWine(MonthWineDataManager.Inst.m_monthWines[MonthWineDataManager.Inst.m_monthWines.Count - 1].Id);
            }
        }

        UpdateCellarLabel();        
        // Consumed here, so the popup appears once per set value.
        if (m_SuccessWineId != -1)
        {
            ShowSuccessWineId(m_SuccessWineId);
            m_SuccessWineId = -1;
        }
    }

    void InitWineItemList()
    {
        if (MonthWineDataManager.Inst == null)
        {
            return;
        }

        // The wrap list is sized to the wine count, and OnUpdateWineItem fills rows by index.
        m_WineItemWrap.InitList(MonthWineDataManager.Inst.m_monthWines.Count, OnUpdateWineItem, true);
    }

    void OnUpdateWineItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (MonthWineDataManager.Inst == null)
        {
            return;
        }

        if (index < 0 || index >= MonthWineDataManager.Inst.m_monthWines.Count)
        {
            return;
        }

        if (MonthWineDataManager.Inst.m_monthWines[index] == null)
        {
            return;
        }

        MonthWineWineItem wineItem = item.GetComponent<MonthWineWineItem>();
        if (wineItem == null)
        {
            return;
        }

        // The second argument marks the row as selected when it is the current wine.
        wineItem.Show(MonthWineDataManager.Inst.m_monthWines[index].Id, MonthWineDataManager.Inst.m_monthWines[index].Id == m_WineId);
    }

    public void HandleWineItemClick(int nWineId)
    {
        // Resets the tween guard before the step items are rebuilt, so step clicks work on the new
        // items.
        m_StepTweenGoing = false;
        MonthWineWineItem[] allItem = m_WineItemWrap.GetComponentsInChildren<MonthWineWineItem>();
        for (int i = 0; i < allItem.Length; ++i)
        {
            if (allItem[i] != null)
            {
                allItem[i].UpdateChoose(allItem[i].WineId == nWineId);
            }
        }

        m_WineId = nWineId;  
        missionPage.Hide();
        UpdateStepItemList(nWineId);
    }

    public void UpdateStepItemList(int wineId)
    {
        if (MonthWineDataManager.Inst == null)
        {
            return;
        }

        Tab_MonthWine monthWine = MonthWineDataManager.Inst.GetWine(wineId);
        if (monthWine == null)
        {
            return;
        }
 
        // Old step items are removed before new ones are made from stepItemPref.
        Games.Utils.CleanGrid(m_StepItemGrid.gameObject);

        int nDefaultIndex = 0;
        int nAddIndex = 0;
        MonthWineStepItem defaultShowItem = null;
        // Steps are read until the first -1 id, and nAddIndex counts the items actually created.
        for (int i = 0; i < monthWine.getStepCount(); ++i)
        {
            if (monthWine.GetStepbyIndex(i) == -1)
            {
                break;
            }

            GameObject go = AssetManager.InstantiateObjToParent(stepItemPref.gameObject, m_StepItemGrid.transform, i.ToString());
            if (go == null)
            {
                continue;
            }

            MonthWineStepItem item = go.GetComponent<MonthWineStepItem>();
            if (item == null)
            {
                continue;
            }

            // 找到当前步骤
            if (m_DefaultStepId != -1 && monthWine.GetStepbyIndex(i) == m_DefaultStepId)
            {
                nDefaultIndex = i;
                if (m_DefaultShowMission)
                {
                    defaultShowItem = item;
                }
            }

            item.Show(monthWine.GetStepbyIndex(i), i);
            nAddIndex++;
        }

        m_StepItemGrid.Reposition();
        m_StepScroll.ResetPosition();

        m_StepPanelOffset = m_StepPanel.clipOffset.x;
        // Scrolls so the default step sits at the left edge without going past the last step.
        // Example: cell width 100, clip width 500 and 8 steps with default index 6. Then 5 cells
        // fit, nMoveIndex = min(6, 3) = 3 and fOffset = min(300, 800 - 500) = 300, so steps 3 to 7
        // show.
        int nMoveIndex = Mathf.Min(nDefaultIndex, nAddIndex - Mathf.FloorToInt(m_StepPanel.baseClipRegion.z / m_StepItemGrid.cellWidth));
        float fOffset = Mathf.Min(nMoveIndex * m_StepItemGrid.cellWidth, (nAddIndex * m_StepItemGrid.cellWidth) - m_StepPanel.baseClipRegion.z);
        m_StepScroll.MoveRelative(new Vector3(-fOffset, 0, 0));

        if (defaultShowItem != null)
        {
            defaultShowItem.OnClickItem();
        }

        // Defaults are one-shot: later wine clicks neither scroll to nor open a remembered step.
        m_DefaultStepId = -1;
        m_DefaultShowMission = false;
    }

    public void OnCloseClick()
    {
        if (MonthWineController.Inst != null)
        {
            MonthWineController.Inst.Exit();
        }
    }

    public void OnBuyCellarClick()
    {
        // BuyOK is passed as the confirm callback of the dialog.
        MessageBoxController.OpenOKCancel(9419, -1, BuyOK);   
    }

    private void BuyOK()
    {
        ShopItemWindow1.TryRechargeBuyGoods(GlobeVar._GameConfig.m_MonthWineGoodsID, 1, true);
    }

    public void ClickStepItem(int stepId, int index)
    {
        // Ignores clicks while a tween runs; the flag is cleared in the clicked item's onFinished
        // callback.
        if (m_StepTweenGoing)
        {
            return;
        }
        m_StepTweenGoing = true;
        StartCoroutine(PlayStepTween(stepId, index));
    }

    IEnumerator PlayStepTween(int stepId, int index)
    {
        // Waits one frame before reading item positions.
        yield return null;

        MonthWineStepItem[] allItem = m_StepItemGrid.GetComponentsInChildren<MonthWineStepItem>();
        // Opening: dragging is disabled and each item tweens from its current position. Example
        // with index 2 and width w: item 0 goes to -2w, item 2 to 0 and item 3 to 5w. Each target
        // is shifted by how far the panel has scrolled since the rebuild.
        if (!missionPage.IsShow())
        {
            for (int i = 0; i != allItem.Length; ++i)
            {
                MonthWineStepItem item = allItem[i];
                if (item == null)
                {
                    continue;
                }

                item.m_DragScroll.enabled = false;
                Vector3 from = item.transform.localPosition;

                TweenPosition tweenPosition = item.m_TweenPosition;
                tweenPosition.ResetToBeginning(true);
                tweenPosition.duration = 0.5f;
                tweenPosition.from = from;
                if (i <= index)
                {
                    tweenPosition.to = new Vector3((i-index) * item.m_width + (m_StepPanel.clipOffset.x - m_StepPanelOffset), 0, 0);
                }
                else
                {
                    tweenPosition.to = new Vector3((StepItemPageCount - 1 + i - index) * item.m_width + (m_StepPanel.clipOffset.x - m_StepPanelOffset), 0, 0);
                }
                // Old callbacks are cleared so that only the clicked item's tween reports
                // completion.
                tweenPosition.onFinished.Clear();
                if (i == index)
                {
                    // Missions open and clicks unlock once the clicked item arrives.
                    tweenPosition.SetOnFinished(() => 
                    {
                        missionPage.Show(stepId);
                        m_StepTweenGoing = false;
                    });
                }
                tweenPosition.PlayForward();
            }
        }
        else
        {
            // Closing: the mission page hides at once, dragging is restored, and every item plays
            // its last tween backward to where it started.
            missionPage.Hide();
            for (int i = 0; i != allItem.Length; ++i)
            {
                MonthWineStepItem item = allItem[i];
                if (item == null)
                {
                    continue;
                }
                item.m_DragScroll.enabled = true;
                TweenPosition tweenPosition = item.m_TweenPosition;
                tweenPosition.onFinished.Clear();
                if (i == index)
                {
                    tweenPosition.SetOnFinished(() =>
                    {
                        m_StepTweenGoing = false;
                    });
                }
                tweenPosition.PlayReverse();
            }
        }
    }

    public void UpdateWineRed()
    {
        MonthWineWineItem[] allItem = m_WineItemWrap.GetComponentsInChildren<MonthWineWineItem>();
        for (int i = 0; i < allItem.Length; ++i)
        {
            if (allItem[i] != null)
            {
                allItem[i].UpdateRedPoint();
            }
        }
    }

    void UpdateCellarLabel()
    {
        if (MonthWineDataManager.Inst == null)
        {
            return;
        }

        // Once the cellar is bought, its button collider is disabled and the price hidden.
        // Otherwise the price comes from recharge shop row CellarRechargeShopId, and a missing row
        // leaves the labels unchanged.
        if (MonthWineDataManager.Inst.IsBuyCellar())
        {
            m_CellarBox.enabled = false;
            m_CellarPriceLabel.gameObject.SetActive(false);
            m_CellaInforLabel.text = StrDictionary.GetDicByID(9404);
        }
        else
        {
            Tab_RechargeShop rechargeShop = TableManager.GetRechargeShopByID(CellarRechargeShopId, 0);
            if (rechargeShop == null)
            {
                return;
            }
            m_CellarBox.enabled = true;
            m_CellarPriceLabel.gameObject.SetActive(true);
            m_CellarPriceLabel.text = StrDictionary.GetDicByID(9674, rechargeShop.Price);
            m_CellaInforLabel.text = StrDictionary.GetDicByID(9403);
        }
    }
   
    void AutoChangeWine(int nWineId)
    {
        if (MonthWineDataManager.Inst == null)
        {
            return;
        }

        // The old index defaults to 0 when no wine has been selected yet.
        int nOldIndex = 0;
        if (m_WineId != -1)
        {
            for (int i = 0; i < MonthWineDataManager.Inst.m_monthWines.Count; ++i)
            {
                if (MonthWineDataManager.Inst.m_monthWines[i] != null && MonthWineDataManager.Inst.m_monthWines[i].Id == m_WineId)
                {
                    nOldIndex = i;
                    break;
                }
            }
        }
        
        // HandleWineItemClick sets m_WineId, so the search below finds the new wine's index.
        HandleWineItemClick(nWineId);
        int nNewIndex = -1;
        for (int i = 0; i < MonthWineDataManager.Inst.m_monthWines.Count; ++i)
        {
            if (MonthWineDataManager.Inst.m_monthWines[i] != null && MonthWineDataManager.Inst.m_monthWines[i].Id == m_WineId)
            {
                nNewIndex = i;
                break;
            }
        }

        // No scroll happens when the index is unchanged.
        if (nNewIndex == nOldIndex)
        {
            return;
        }

        if (m_WineWrapContent.itemHeight <= 0)
        {
            return;
        }

        // Both indices are clamped to the last top row, so scrolling stops at the last full page.
        // Example: item height 100, clip height 400 and 10 wines, so 4 rows fit. An old index of 0
        // and a new one of 8 clamp to 0 and 6, and the list moves 600 up.
        int nMoveOld = Mathf.Min(nOldIndex, MonthWineDataManager.Inst.m_monthWines.Count - Mathf.FloorToInt(m_WinePanel.baseClipRegion.w / m_WineWrapContent.itemHeight)); 
        int nMoveNew = Mathf.Min(nNewIndex, MonthWineDataManager.Inst.m_monthWines.Count - Mathf.FloorToInt(m_WinePanel.baseClipRegion.w / m_WineWrapContent.itemHeight));
        m_WineScroll.MoveRelative(new Vector3(0, m_WineWrapContent.itemHeight * (nMoveNew - nMoveOld), 0));
        UpdateArrow();
    }

    public void HandleNewStep()
    {
        if (MonthWineDataManager.Inst == null)
        {
            return;
        }

        int nWineId = MonthWineDataManager.Inst.GetCurWineId();
        // For the same wine or none, it only refreshes; for another wine, it redraws the rows and
        // switches to it.
        if (nWineId == -1 || nWineId == m_WineId)
        {
            Refresh();
        }
        else
        {
            m_WineItemWrap.UpdateAllItem();
            AutoChangeWine(nWineId);
        }
    }

    void UpdateArrow()
    {
        // The arrow hides only when the bottom wine's row lies inside the panel's visible area.
        m_WineArrow.SetActive(true);
        MonthWineWineItem[] WineItems = m_WineItemWrap.GetComponentsInChildren<MonthWineWineItem>();
        for (int i = 0; i < WineItems.Length; ++i)
        {
            if (WineItems[i] == null || !m_WinePanel.IsVisible(WineItems[i].transform.position))
            {
                continue;
            }

            if (WineItems[i].WineId == m_BottomWineId)
            {
                m_WineArrow.SetActive(false);
                break;
            }
        }
    }

    public void ShowSuccessWineId(int nWineId)
    {
        Tab_MonthWine tab = TableManager.GetMonthWineByID(nWineId, 0);
        if (tab == null)
        {
            return;
        }

        m_WineSuccessWindow.SetActive(true);
        m_WineSuccessIcon.spriteName = tab.Sprite;
        m_WineSuccessLabel.text = tab.Name;
    }

    public void OnSuccessCloseClick()
    {
        m_WineSuccessWindow.SetActive(false);
    }

    public void UpdateTutorial()
    {
        // Requests step 1 of the wine tutorial group each time the page is shown.
        TutorialRoot.ShowTutorial(TutorialGroup.MonthWine, 1);
    }

    public void UpdateTutorialOnTutoriaComicClose()
    {
        // Ends the tutorial only when it is at step 1 of the wine group.
        if (TutorialRoot.IsGroupStep(TutorialGroup.MonthWine, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
