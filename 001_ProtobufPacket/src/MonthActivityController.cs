/*
 * Shows a monthly activity hub whose entries reflect each sub-activity's open state and red dots;
 * InitActivity rebuilds them on every enable and whenever a sub-activity reports closing. Click
 * handlers first check that the activity is open and show a notice if not. They then refuse to
 * open while a conflicting sub-window instance exists. CheckMutex lets the card-draw and daily
 * sign windows close each other and hide the embedded wine and exchange panels.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Events;
using Games.Table;

public class MonthActivityController : MonoBehaviour 
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null whenever no hub exists.
    /// </summary>
    static MonthActivityController m_Instance = null;
    public static MonthActivityController Instance
    {
        get
        {
            return m_Instance;
        }
    }

    public GameObject m_DrawCardUp_Off;
    public GameObject m_DrawCardUp_Name;
    public GameObject m_ExchangeShop;
    public GameObject m_ExchangeShop_Name;
    public GameObject m_ExchangeShop_Red;
    public GameObject m_DailySign_Name;
    public GameObject m_DailySign_Red;

    public MonthWineController m_MonthWineWindow;
    public GameObject m_MonthWine_Off;
    public GameObject m_MonthWine_Name;
    public GameObject m_MonthWine_Red;

    [Header("诗月")]
    public GameObject m_monthPoem_Name;
    public GameObject m_monthPoem_red;

    [Header("世界BOSS")]
    public UITexture m_WorldBoss_Icon;
    public GameObject m_WorldBoss_Name;

	void Awake()
    {
        m_Instance = this;
	}

    void OnEnable()
    {
        // Refreshing on each enable also resets the embedded panels: the exchange shop is hidden
        // and the wine window exited.
        InitActivity();
    }

	void OnDestroy()
    {
        m_Instance = null;
	}

    void InitActivity()
    {
        // 唤魔上下挂
        bool bUP = DrawCardUpTools.IsUpActivity();
        // The off and name objects are toggled opposite each other, so one of the two shows for
        // the card-draw entry.
        m_DrawCardUp_Off.SetActive(!bUP);
        m_DrawCardUp_Name.SetActive(bUP);

        // 兑换商城
        m_ExchangeShop.SetActive(false);
        m_ExchangeShop_Name.SetActive(GameManager.PlayerDataPool.ExchangeShop.IsOpen());
        m_ExchangeShop_Red.SetActive(GameManager.PlayerDataPool.ExchangeShop.IsRedDot());

        // 天天签到
        m_DailySign_Name.SetActive(GameManager.PlayerDataPool.DailySignActivity.IsOpen());
        m_DailySign_Red.SetActive(GameManager.PlayerDataPool.DailySignActivity.IsAward());

        m_MonthWineWindow.Exit();
        // A missing wine data manager counts as closed with no red dot.
        bool bWine = (MonthWineDataManager.Inst != null) && MonthWineDataManager.Inst.IsOpen();
        m_MonthWine_Off.SetActive(!bWine);
        m_MonthWine_Name.SetActive(bWine);
        m_MonthWine_Red.SetActive((MonthWineDataManager.Inst != null) && MonthWineDataManager.Inst.IsHaveRedPoint());

        // 诗月
        m_monthPoem_red.SetActive(MonthPoemData.Inst.IsHasRedDot());
        if (m_monthPoem_Name != null) m_monthPoem_Name.SetActive(MonthPoemData.Inst.IsOpen);

        // World Boss
        bool bIsInWorldBossOpenTime = WorldBossTool.IsInWorldBossOpenTime();
        // The world boss icon is plain white during the open time and tinted cyan outside it.
        m_WorldBoss_Icon.color = (bIsInWorldBossOpenTime == true) ? Color.white : Color.cyan;
        m_WorldBoss_Name.SetActive(bIsInWorldBossOpenTime);
    }

    public void HandleSubActivityClose()
    {
        InitActivity();
    }

    // 关闭界面
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.MonthActivity);
    }

    // 月之美酒
    public void OnWineClick()
    {
        if (MonthWineDataManager.Inst == null || !MonthWineDataManager.Inst.IsOpen())
        {
            Utils.CenterNotice(9392, false);
            return;
        }

        // Opening is refused while a card-draw or daily sign window exists.
        if(DrawCardUp.Instance != null || DailySignActivityController.mInstance != null)
            return;
        m_MonthWineWindow.Show(GameManager.PlayerDataPool.ShowMonthWineHome);
    }

    // 诗月活动
    public void OnPoemClick()
    {
        MonthPoemController.Open();
    }

    // 唤魔上限
    public void OnDrawCardUP()
    {
        if (!DrawCardUpTools.IsUpActivity())
        {
            Utils.CenterNotice(9393, false);
            return;
        }
        // Card draw is blocked only by an existing daily sign window.
        if (DailySignActivityController.mInstance != null)
            return;

        DrawCardUp.Show();
    }

    // 兑换商城
    public void OnExchangeShopClick()
    {
        if (!GameManager.PlayerDataPool.ExchangeShop.IsOpen())
        {
            Utils.CenterNotice(9394, false);
            return;
        }
        if (DrawCardUp.Instance != null || DailySignActivityController.mInstance != null)
            return;

        m_ExchangeShop.SetActive(true);
    }
    // 天天签到
    public void OnDailySignClick()
    {
        if (!GameManager.PlayerDataPool.DailySignActivity.IsOpen())
        {
            Utils.CenterNotice(9395, false);
            return;
        }
        if (DrawCardUp.Instance != null)
            return;

        UIManager.ShowUI(UIInfo.DailySignActivity);
    }

    // 互斥关系
    public void CheckMutex(string szUIName)
    {
        // Only the names DrawCardUp and DailySign have an effect; each closes the other window if
        // present and hides the wine and exchange panels.
        if(szUIName == "DrawCardUp")
        {
            if (DailySignActivityController.mInstance != null)
                UIManager.CloseUI(UIInfo.DailySignActivity);

            m_MonthWineWindow.gameObject.SetActive(false);
            m_ExchangeShop.gameObject.SetActive(false);
        }

        if (szUIName == "DailySign")
        {
            if (DrawCardUp.Instance != null)
                UIManager.CloseUI(UIInfo.DrawCardUpRoot);

            m_MonthWineWindow.gameObject.SetActive(false);
            m_ExchangeShop.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 打开World Boss
    /// </summary>
    public void OnWorldBossClick()
    {
        bool bIsInWorldBossOpenTime = WorldBossTool.IsInWorldBossOpenTime();
        if(!bIsInWorldBossOpenTime)
        {
            Utils.CenterNotice(12905, false);
            return;
        }
        WorldBossController.Open();
    }
}
