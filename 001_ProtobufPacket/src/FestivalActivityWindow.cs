/*
 * Festival activity panel with Exchange and Task tabs, each carrying a red dot. OnEnable registers
 * the instance, writes the open dates, refreshes both dots, hooks the tab handler and opens the
 * Exchange tab. It also subscribes to the day-rollover and pack-change events that OnDisable
 * removes again. A dot is updated only while another tab is highlighted. Switching tabs hides the
 * dot of the tab opened and refreshes the other one.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class FestivalActivityWindow : MonoBehaviour
{
    private static FestivalActivityWindow m_Instnace = null;
    public static FestivalActivityWindow Instance
    {
        get { return m_Instnace; }
    }

    public UILabel m_OpenDateLabel;
    public TabController m_FestivalTab;
    public GameObject m_ExchangeRed;
    public GameObject m_QuestRed;

    void OnEnable()
    {
        m_Instnace = this;

        // init date label
        System.DateTime dtBegin = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nFestivalBeginTime);
        System.DateTime dtEnd = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nFestivalEndTime);
        // Only month and day of the configured begin and end times are shown.
        m_OpenDateLabel.text = StrDictionary.GetDicByID(11251,
            dtBegin.Month, dtBegin.Day, dtEnd.Month, dtEnd.Day);

        UpdateExchangeRed();
        UpdateQuestRed();

        m_FestivalTab.delTabChanged = OnFestivalTabChanged;
        m_FestivalTab.ChangeTab("Exchange");

        // Each subscription here has a matching removal in OnDisable; keeping them paired stops a
        // disabled window from receiving these events.
        UIDelegate.OnDiffDay00 += UpdateExchangeRed;
        UIDelegate.OnDiffDay00 += UpdateQuestRed;
        PlayerData.delegateCommonPackItemChanged += UpdateExchangeRed;
    }

    void OnDisable()
    {
        m_Instnace = null;

        UIDelegate.OnDiffDay00 -= UpdateExchangeRed;
        UIDelegate.OnDiffDay00 -= UpdateQuestRed;
        PlayerData.delegateCommonPackItemChanged -= UpdateExchangeRed;
    }

    void OnFestivalTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }
        if (tab.name == "Exchange")
        {
            m_ExchangeRed.SetActive(false);
            UpdateQuestRed();
        }
        else if (tab.name == "Task")
        {
            m_QuestRed.SetActive(false);
            UpdateExchangeRed();
        }
    }

    void UpdateExchangeRed()
    {
        // With no highlighted tab, or with Exchange itself open, the dot is left as it is.
        if (m_FestivalTab.GetHighlightTab() != null
            && m_FestivalTab.GetHighlightTab().name != "Exchange")
        {
            m_ExchangeRed.SetActive(GameManager.PlayerDataPool.FestivalData.IsFestivalExchangeRed());
        }
    }

    public void HandleFestivalExchange()
    {
        UpdateExchangeRed();
    }

    public void HandleFestivalSync()
    {
        UpdateExchangeRed();
    }

    void UpdateQuestRed()
    {
        if (m_FestivalTab.GetHighlightTab() != null
            && m_FestivalTab.GetHighlightTab().name != "Task")
        {
            m_QuestRed.SetActive(GameManager.PlayerDataPool.FestivalData.IsFestivalQuestRed());
        }
    }

    public void HandleFestivalQuestAward()
    {
        UpdateQuestRed();
    }
}
