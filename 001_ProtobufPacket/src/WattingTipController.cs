/*
 * Waiting tip whose settings are static fields set by Show, so they exist before the panel does.
 * Show either opens the UI, whose Start runs Init and a half-second coroutine, or re-inits the
 * open instance. The coroutine shows either elapsed mm:ss or the text with cycling dots. OnDestroy
 * resets the settings to their defaults.
 */
using UnityEngine;
using System.Collections;
using Games.GlobeDefine;

using Games.UI;

using Games.Events;

using EventType = Games.Events.EventType;
using Games.Table;


public class WattingTipController : MonoBehaviour
{
    static WattingTipController Ins;
    public static int DictionaryId = -1;
    public static bool ShowTips = true;
    public UILabel Content;

    public GameObject ClickCloseTip;
    public GameObject Buttons;

    System.DateTime mStartTime;

    public delegate bool Del_Click();
    /// <summary>
    /// OnDestroy does not reset this, so a cancel handler stays set across panels until replaced.
    /// </summary>
    public static Del_Click DelClick = null;
    public static bool NeedCancel = false;
    public static bool NeedTimer = false;

    int m_waitIndex = 0;

    public static void Show(int dictionaryId, bool showTips = true, bool needCancel = false, bool needTimer = false)
    {
        WattingTipController.NeedCancel = needCancel;
        WattingTipController.DictionaryId = dictionaryId;
        WattingTipController.NeedTimer = needTimer;
        WattingTipController.ShowTips = showTips;

        // With an open instance, Init reapplies the settings without starting another coroutine.
        // The timer start is reset only when NeedTimer is true.
        if (Ins == null)
            UIManager.ShowUI(UIInfo.WattingTip);
        else
            Ins.Init();
    }

    IEnumerator UpdateSec()
    {
        while (true)
        {
            if (NeedTimer)
            {
                // Only the Minutes and Seconds components are used, so 61 minutes displays as
                // 01:xx.
                System.TimeSpan Span = new System.TimeSpan(System.DateTime.Now.Ticks - mStartTime.Ticks);
                Content.text = StrDictionary.GetDicByID(DictionaryId, this.GetTimeString(Span.Minutes, Span.Seconds));
            }
            else
            {
                string str = "";
                for (int i = 0; i < m_waitIndex; i++)
                {
                    str += ".";
                }

                Content.text = StrDictionary.GetDicByID(DictionaryId) + str;

                // The dot count cycles 0, 1, 2, 3 and back to 0. At 0.5 s per step, a full cycle
                // takes 2 s.
                m_waitIndex++;
                if (m_waitIndex >= 4)
                {
                    m_waitIndex = 0;
                }
            }
            yield return new WaitForSeconds(0.5f);
        }
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.WattingTip);
    }

    public void Init()
    {
        Buttons.SetActive(NeedCancel);

        ClickCloseTip.SetActive(ShowTips);

        if (NeedTimer)
        {
            mStartTime = System.DateTime.Now;
            Content.text = StrDictionary.GetDicByID(DictionaryId, GetTimeString(0, 0));
            return;
        }
        Content.text = StrDictionary.GetDicByID(DictionaryId);
    }

    void Start()
    {
        Init();
        StartCoroutine(UpdateSec());
    }

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        DictionaryId = -1;

        NeedCancel = false;
        NeedTimer = false;
        ShowTips = true;

        Ins = null;
    }

    string GetTimeString(int min, int sec)
    {
        // Pads both parts to two digits: 5 min 7 s becomes "05:07".
        return string.Format("{0:00}:{1:00}", min, sec);
    }

    public void CancelClick()
    {
        if (DelClick == null) return;
        DelClick();
    }
}
