/*
 * Shows the recall activity notice. TryShow decides whether the panel opens, and the panel's Start
 * fills in its title, activity dates and description.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class UIReCallLogin : MonoBehaviour
{
    public UILabel  _ContentTitle;

    public UILabel  _TimeLabel;

    public UILabel  _DescLabel;

    private void Start()
    {
        InitString();
    }

    private void InitString()
    {
        _ContentTitle.text = StrDictionary.GetDicByID(10832);
        _TimeLabel.text = GetActivityTime();
        _DescLabel.text = StrDictionary.GetDicByID(10834);
    }

    public static bool TryShow()
    {
        if (GameManager.CurScene == null)
        {
            return false;
        }

        if (!GameManager.CurScene.IsRealTimeScene())
        {
            return false;
        }

        ReCallManager reCallMgr = GameManager.PlayerDataPool.m_ReCallMgr;
        if (reCallMgr == null)
        {
            return false;
        }

        if (!reCallMgr.IsOpenReCall())
        {
            return false;
        }

        // Limits the notice to once per server day. The current server day is stored as a number,
        // and if it already equals the stored value the panel is not shown. The day is recorded
        // only after the scene and recall checks pass.
        if (PlayerPreferenceData.RecallNoticeDay != Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime()))
        {
            PlayerPreferenceData.RecallNoticeDay = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        }
        else
        {
            return false;
        }

        UIManager.ShowUI(UIInfo.RecallFace);
        return true;
    }

    public void CloseClick()
    {
        UIManager.CloseUI(UIInfo.RecallFace);
    }

    private string GetActivityTime()
    {
        System.DateTime beginTime = Games.Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_ReCallBeginTime);
        System.DateTime endTime = Games.Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_ReCallEndTime);

        // Passes the begin year, month and day but only the end month and day to the format
        // string.
        return StrDictionary.GetDicByID(10833, beginTime.Year, beginTime.Month, beginTime.Day, endTime.Month, endTime.Day);
    }
}
