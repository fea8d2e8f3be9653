/*
 * Runs the tabbed appearance window for the player's current hero. On enable, it caches the hero,
 * sets the Effect and Hang tabs to disabled or enabled and refreshes three red-dot markers. It
 * then opens either the tab a caller left in CurTabName or "Skin", and subscribes to hang-piece
 * updates. On disable, it unsubscribes, asks HeroController to recover the skin and resets
 * HeroSkinWindow.m_CurShowSkin.
 */
using UnityEngine;
using Games.GlobeDefine;

public class HeroAppearanceWindow : MonoBehaviour
{
    /// <summary>
    /// Used once: OnEnable opens this tab and then resets the name to empty.
    /// </summary>
    public static string CurTabName = string.Empty;
    private static HeroAppearanceWindow m_Instance;
    public static HeroAppearanceWindow Instance
    {
        get { return m_Instance; }
    }

    public TabController m_AppearanceTab;
    public GameObject m_OrnamentEffectRed;
    public GameObject m_SkinRed;
    public GameObject m_HangPieceRed;

    Hero m_Hero = null;
    void OnEnable()
    {
        m_Instance = this;
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (m_Hero == null)
        {
            // With no current hero, the tabs and markers are left unset and no subscription is
            // made. Removing the handler in OnDisable is then a no-op.
            return;
        }

        if (m_AppearanceTab.GetTabButton("Effect") != null)
        {
            m_AppearanceTab.GetTabButton("Effect").SetDisabled(!TutorialManager.IsFunctionUnlock(72));
            m_AppearanceTab.GetTabButton("Effect").delOnDisableClick = OnEffectDisableClick;
        }

        if (m_AppearanceTab.GetTabButton("Hang") != null)
        {
            bool isDisable = !GlobeVar._GameConfig.m_IsOpenHangpiece;
            m_AppearanceTab.GetTabButton("Hang").SetDisabled(isDisable);
            if (isDisable)
            {
                m_AppearanceTab.GetTabButton("Hang").delOnDisableClick = () =>
                {
                    Games.Utils.CenterNotice(8389, false);
                };
            }
            else
            {
                // The handler is cleared when the tab is enabled, so a lambda from an earlier
                // enable does not stay attached.
                m_AppearanceTab.GetTabButton("Hang").delOnDisableClick = null;
            }
        }

        Init();
        if (CurTabName != string.Empty)
        {
            m_AppearanceTab.ChangeTab(CurTabName);
            CurTabName = string.Empty;
        }
        else
        {
            m_AppearanceTab.ChangeTab("Skin");
        }

        UIDelegate.OnHeroHangPiece += UpdateHangPieceRed;
    }

    private void Init()
    {
        UpdateOrnamentEffectRed();
        UpdateSkinRed();
        UpdateHangPieceRed();
    }

    void OnEffectDisableClick()
    {
        TutorialManager.SendFunctionLockNotice(72, string.Empty);
    }

    void OnDisable()
    {
        m_Instance = null;
        if (HeroController.Instance != null)
        {
            HeroController.Instance.HandleSkinRecover();
        }

        HeroSkinWindow.m_CurShowSkin = true;

        UIDelegate.OnHeroHangPiece -= UpdateHangPieceRed;
    }

    public void UpdateOrnamentEffectRed()
    {
        // If the hero is not activated, the marker keeps whatever state it had before.
        if (m_Hero == null || !m_Hero.Activate)
        {
            return;
        }

        m_OrnamentEffectRed.SetActive(GameManager.PlayerDataPool.OrnamentEffect != null && GameManager.PlayerDataPool.OrnamentEffect.IsHaveNewEffect());
    }

    public void UpdateSkinRed()
    {
        if (m_Hero == null)
        {
            return;
        }

        m_SkinRed.SetActive(GameManager.PlayerDataPool.PlayerHeroData.IsHaveNewSkin(m_Hero.HeroId));
    }

    public void HandleHeroSwitch()
    {
        // Rereads the current hero because m_Hero is only cached at enable time.
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (m_Hero == null)
        {
            return;
        }

        Init();
    }

    public void UpdateHangPieceRed()
    {
        if (m_Hero == null)
        {
            return;
        }

        m_HangPieceRed.SetActive(GameManager.PlayerDataPool.HangPieceBag.IsHasNewHangPiece(m_Hero.HeroId));
    }
}
