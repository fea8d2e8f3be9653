using UnityEngine;
using Games.Table;

/// <summary>
/// The boss introduction shown as a boss enters battle: its name, picture and texts from its
/// BossShow row. It closes itself after the row's Duration; battle waits until it is gone.
/// </summary>
public class UIBossShowController : MonoBehaviour
{
    public static UIBossShowController Ins = null;

    public UILabel m_NameLabel;
    public UILabel m_DetailLabel;
    public UILabel m_TipsLabel;
    public UILabel m_SkillDescLabel;
    public UITexture m_BossTexture;

    public static void Show(int bossShowId)
    {
        UIManager.ShowUI(UIInfo.UIBossShow, OnShow, bossShowId);
    }

    public static void CloseBossShow()
    {
        UIManager.CloseUI(UIInfo.UIBossShow);
    }

    static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess || Ins == null || !(param is int))
        {
            return;
        }
        Ins.Init((int)param);
    }

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void Init(int bossShowId)
    {
        Tab_BossShow tab = TableManager.GetBossShowByID(bossShowId, 0);
        if (tab == null)
        {
            CloseBossShow();
            return;
        }
        if (m_NameLabel != null) m_NameLabel.text = tab.Name;
        if (m_DetailLabel != null) m_DetailLabel.text = tab.Detail;
        if (m_TipsLabel != null) m_TipsLabel.text = tab.Tips;
        if (m_SkillDescLabel != null) m_SkillDescLabel.text = tab.SkillDescTips;
        if (m_BossTexture != null) AssetManager.SetTexture(m_BossTexture, tab.BossInfoTexture);
        Invoke("OnShowEnd", tab.Duration);
    }

    void OnShowEnd()
    {
        CloseBossShow();
    }
}
