/*
 * Drives the regression activity panel: a day-filtered quest list, a progress-award list and a
 * daily-sign progress bar, all read from ReCallManager and the regression tables. Start runs the
 * whole setup once, then selects the day toggle for the offset from GetRegressionDiffDay and
 * reloads that day's quests. Day buttons are renamed to their index so OnDayClick can parse the
 * chosen day from the clicked object's name. UpdateQuest rebuilds the quest list for _curSelectDay
 * and re-evaluates the day buttons and red points. The static Ins exposes the live panel between
 * Start and OnDestroy.
 */
using Games.Table;
using UnityEngine;
using System;

public class UIRegression : MonoBehaviour
{
    public UILabel                              _residueDay;

    public UILabel                              _activityTime;

    public UILabel                              _desc;

    public ListWrapController                   _listWrapCom;

    public ListWrapController                   _rightListWrapCom;

    public UISlider                             _dayilySignSlider;

    public UILabel[]                            _dayLabel;

    public GameObject[]                         _topBtnObj;

    public GameObject[]                         _topRedPoint;

    public UIRegressionDayilySign[]             _regressionDayilySignArray;

    public UIToggle[]                           _dayToggle;

    public UIWidget _sliderWidget;

    /// <summary>
    /// Static handle to the panel. Start sets it and OnDestroy clears it, so it is null while no
    /// panel is alive.
    /// </summary>
    private static UIRegression ins = null;

    public static UIRegression Ins
    {
        get { return ins; }
    }
    private ReCallManager                       recallMgr;

    /// <summary>
    /// Day whose quests are listed. It starts at 0 and changes through the toggle selection in
    /// Start or through OnDayClick.
    /// </summary>
    private int                                 _curSelectDay;

    private System.Collections.Generic.List<ProtobufPacket._Quest> _questList = new System.Collections.Generic.List<ProtobufPacket._Quest>();


    private void Start()
    {
        ins = this;

        recallMgr = GameManager.PlayerDataPool.m_ReCallMgr;
        if (recallMgr == null)
        {
            return;
        }

        InitString();

        // At this point _curSelectDay is still 0, so the first list built is day 0's.
        _questList = recallMgr.GetQuestByDay(_curSelectDay);

        UpdateQuest();

        UpdateAward();

        InitTopDayPanel();

        RefreshTopBtn();

        RefreshDayilySign();

        int diffDay = GameManager.PlayerDataPool.m_ReCallMgr.GetRegressionDiffDay();
        if (diffDay >= 0)
        {
            UIToggle targetToggle = null;
            // Clamps the offset to the last toggle; e.g. with seven toggles, an offset of 9
            // selects index 6.
            if (diffDay >= _dayToggle.Length)
            {
                targetToggle = _dayToggle[_dayToggle.Length - 1];
            }
            else
            {
                targetToggle = _dayToggle[diffDay];
            }

            if (targetToggle != null)
            {
                targetToggle.Set(true, true);
                
                int day = -1;
                // Relies on the toggle's object name being an integer day. If parsing fails, the
                // list stays on day 0.
                if (int.TryParse(targetToggle.gameObject.name, out day))
                {
                    _curSelectDay = day;
                    _questList = recallMgr.GetQuestByDay(day);
                    if (_questList == null)
                    {
                        // Returning here also skips recording RegressionRedNoticeDay below.
                        return;
                    }

                        if (_listWrapCom != null)
                        {
                            _listWrapCom.InitList(_questList.Count, RefreshQuest);
                        }

                    
                }

            }
        }

        // Stores the current server time once the panel has been set up.
        PlayerPreferenceData.RegressionRedNoticeDay = GameManager.ServerAnsiTime;
    }

    private void OnDestroy()
    {
        ins = null;
    }

    private void InitString()
    {
        if (recallMgr == null)
        {
            return;
        }

        System.DateTime beginTime = recallMgr.GetRegressionBeginTime();
        System.DateTime endTime = recallMgr.GetRegressionEndTime();

        this._activityTime.text = StrDictionary.GetDicByID(10708, beginTime.Year, beginTime.Month, beginTime.Day, endTime.Year, endTime.Month, endTime.Day);
        this._desc.text = StrDictionary.GetDicByID(10709);
    }

    private void InitTopDayPanel()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_ReCallMgr == null)
        {
            return;
        }

        for (int i = 0; i < _dayLabel.Length; i++)
        {
            UILabel l = _dayLabel[i];
            if (l == null)
            {
                continue;
            }

            // Labels take consecutive dictionary IDs starting at 10710, one per label index.
            l.text = StrDictionary.GetDicByID(10710 + i);
        }
    }

    private void RefreshTopBtn()
    {
        // Days up to the current offset are unlocked: with an offset of 2, buttons 0, 1 and 2 show
        // and the rest hide. A negative offset hides all of them.
        int currentDiffDay = GameManager.PlayerDataPool.m_ReCallMgr.GetRegressionDiffDay();

        for (int i = 0; i < _topBtnObj.Length; i++)
        {
            GameObject obj = _topBtnObj[i];
            if (obj == null)
            {
                continue;
            }
            // Renaming to the index lets OnDayClick turn the clicked object back into a day
            // number.
            obj.name = i.ToString();
            obj.SetActive(i <= currentDiffDay);
        }

        for (int i = 0; i < _topRedPoint.Length; i++)
        {
            GameObject obj = _topRedPoint[i];
            if (obj == null)
            {
                continue;
            }

            // Red points for days not yet reached are skipped and keep their current state.
            if (i > currentDiffDay)
            {
                continue;
            }

            bool result = GameManager.PlayerDataPool.m_ReCallMgr.IsShowQuestRedPoint(i);
            obj.name = i.ToString();
            obj.SetActive(result);
        }
    }

    public void UpdateQuest()
    {   
        if (recallMgr == null)
        {
            return;
        }

        // Always refetches for _curSelectDay, so callers only need to set the day first.
        _questList = recallMgr.GetQuestByDay(_curSelectDay);

        if (_questList == null)
        {
            return;
        }

        
        if (_listWrapCom != null)
        {
            _listWrapCom.InitList(_questList.Count, RefreshQuest);
        }
        

        // Runs on every rebuild, so the day buttons and red points are re-evaluated each time the
        // quest list changes.
        RefreshTopBtn();
    }

    private void RefreshQuest(GameObject go, int index)
    {
        if (go == null || _questList == null)
        {
            return;
        }

        // The list wrapper may request indices outside the current list; those rows are left
        // untouched.
        if (index < 0 || index >= _questList.Count)
        {
            return;
        }

        ProtobufPacket._Quest quest = _questList[index];

        UIRegressionItem uiRegressionItem = go.GetComponent<UIRegressionItem>();

        if (uiRegressionItem != null)
        {
            uiRegressionItem.Refresh(quest);
        }
    }

    public void UpdateAward()
    {
        int awardCount = TableManager.GetRegressionQuestAward().Count;

        if (_rightListWrapCom != null)
        {
            _rightListWrapCom.InitList(awardCount, RefreshRegressionAward);
        }
        
    }

    private void RefreshRegressionAward(GameObject go, int index)
    {
        if (go == null)
        {
            return;
        }

        // The row index maps to award table ID index + 1, so row 0 shows ID 1. A missing ID leaves
        // the row unchanged.
        Tab_RegressionQuestAward table = TableManager.GetRegressionQuestAwardByID(index + 1, 0);

        if (table == null)
        {
            return;
        }
        
        UIRegressionAwardItem uiAward = go.GetComponent<UIRegressionAwardItem>();

        if (uiAward != null)
        {
            uiAward.Refresh(table);
        }
    }

    public void OnDayClick(GameObject go)
    {
        if (go == null)
        {
            return;
        }

        int day = -1;
        if (int.TryParse(go.name, out day))
        {
            _curSelectDay = day;

            if (recallMgr != null)
            {
                _questList = recallMgr.GetQuestByDay(day);
            }
            

            UpdateQuest();
        }
    }

    public void RefreshDayilySign()
    {
        if (recallMgr == null)
        {
            return;
        }

        // Held as a float so the ratios below are fractional. A value of zero or less ends the
        // refresh before any division.
        float loginMaxDay = GameManager.PlayerDataPool.m_ReCallMgr.RegressionLoginMaxDay();

        if (loginMaxDay <= 0)
        {
            return;
        }

        int index = 0;
        foreach (var tmpTab in TableManager.GetRegressionDailySign())
        {
            if (tmpTab.Value == null)
            {
                continue;
            }
            // Only the first row of each table entry's list is used.
            Games.Table.Tab_RegressionDailySign table = tmpTab.Value[0];
            if (table == null)
            {
                continue;
            }

            // Entries beyond the available UI slots are skipped, and index advances only for
            // entries that were placed.
            if (index < 0 || index >= _regressionDayilySignArray.Length)
            {
                continue;
            }

            UIRegressionDayilySign uiTable = _regressionDayilySignArray[index];
            uiTable.name = table.Id.ToString();
            uiTable.Refresh(table);

            if (_sliderWidget != null)
            {
                // Places each sign marker along the slider by its day number; e.g. width 600,
                // Number 3 and a maximum of 7 give x ≈ 257.
                float localX = _sliderWidget.width * (table.Number / loginMaxDay);
                uiTable.transform.localPosition = new Vector3(localX, 0, 0);
            }           

            index++;
        }

        if (_dayilySignSlider != null)
        {
            // The fill is login days over the maximum; e.g. 3 of 7 gives about 0.43.
            _dayilySignSlider.value = recallMgr.RegressionLoginDay() / loginMaxDay;
        }

        if (_residueDay != null)
        {
            _residueDay.text = StrDictionary.GetDicByID(10707, recallMgr.GetRegressionResidueDay());
        }
    }
}
