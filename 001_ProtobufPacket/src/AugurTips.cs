/*
 * Opening the augur tip takes two steps. The static ShowTips checks that the augur has a table
 * row, packs its arguments into a TipsParam and asks UIManager to show AugerTipsRoot. When the
 * window is up, OnShowTips hands those arguments to the instance that Awake registered. Show fills
 * the icon, name and short text from the Tab_Augur row and starts the countdown, which Update runs
 * down each frame until it closes the window.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

/// <summary>
/// The tip that an augur is in force (UIInfo.AugerTipsRoot): its icon, name and short text, shown
/// for the given seconds, then closed.
/// </summary>
public class AugurTips : MonoBehaviour
{
    public UISprite m_IconSprite;
    public UILabel m_NameLabel;
    public UILabel m_DescLabel;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; while it is null, OnShowTips drops the request.
    /// </summary>
    private static AugurTips m_Instance = null;
    public static AugurTips Instance()
    {
        return m_Instance;
    }

    private float m_LeftTime = 0f;

    class TipsParam
    {
        public int m_AugurId;
        public EAugerTipsType m_Type;
        public float m_ShowTime;
    }

    public static void ShowTips(int augurId, EAugerTipsType type, float showTime)
    {
        if (TableManager.GetAugurByID(augurId, 0) == null)
        {
            return;
        }
        TipsParam param = new TipsParam();
        param.m_AugurId = augurId;
        param.m_Type = type;
        param.m_ShowTime = showTime;
        UIManager.ShowUI(UIInfo.AugerTipsRoot, OnShowTips, param);
    }

    static void OnShowTips(bool bSuccess, object param)
    {
        TipsParam tipsParam = param as TipsParam;
        if (!bSuccess || tipsParam == null || m_Instance == null)
        {
            return;
        }
        m_Instance.Show(tipsParam.m_AugurId, tipsParam.m_Type, tipsParam.m_ShowTime);
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void Show(int augurId, EAugerTipsType type, float showTime)
    {
        Tab_Augur tabAugur = TableManager.GetAugurByID(augurId, 0);
        if (tabAugur == null)
        {
            return;
        }
        // A showTime of 0 or less leaves the tip open, since Update only counts down positive
        // time.
        m_LeftTime = showTime;
        if (null != m_IconSprite)
        {
            m_IconSprite.spriteName = tabAugur.Icon;
        }
        if (null != m_NameLabel)
        {
            m_NameLabel.text = tabAugur.Name;
        }
        if (null != m_DescLabel)
        {
            m_DescLabel.text = tabAugur.ShortDesc;
        }
    }

    void Update()
    {
        if (m_LeftTime <= 0f)
        {
            return;
        }
        m_LeftTime -= Time.deltaTime;
        // Closes only once: after this m_LeftTime is at or below 0, so the first check returns on
        // every later frame.
        if (m_LeftTime <= 0f)
        {
            UIManager.CloseUI(UIInfo.AugerTipsRoot);
        }
    }
}
