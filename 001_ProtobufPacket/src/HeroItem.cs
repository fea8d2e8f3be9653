/*
 * Drives one hero portrait slot in a hero list. Init fills the icon, lock, frame and selection
 * markers from a Hero and keeps that hero, while InitLock blanks the slot. UpdateRedDot recomputes
 * the red dot from the kept hero, on Init and whenever one of six UIDelegate events fires while
 * the object is enabled. OnItemClick uses the same kept hero to choose between a locked notice, an
 * activation packet, a switch request or a local switch.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;

public class HeroItem : MonoBehaviour
{
	public UISprite m_Icon;
	public GameObject m_LockSprite;
	public GameObject m_ChooseSprite;
    public GameObject m_RedObj;
    public GameObject m_BondEdge;

	/// <summary>
	/// The hero shown by the slot. It is null before Init and after InitLock, and then UpdateRedDot
	/// and the hero part of OnItemClick do nothing.
	/// </summary>
	private Hero m_Hero = null;

    /// <summary>
    /// Each += here has a matching -= in OnDisable, so a disabled slot gets no refresh calls and
    /// the static delegates keep no handler for it.
    /// </summary>
    public void OnEnable()
    {
        UIDelegate.OnUpdateLevel += UpdateRedDot;
        UIDelegate.OnTraitSkillLevel += UpdateRedDot;
        UIDelegate.OnHeroSwitch += UpdateRedDot;
        UIDelegate.OnHeroHangPiece += UpdateRedDot;
        UIDelegate.OnUpdateItem += UpdateRedDot;
        UIDelegate.OnHeroSkillOrderOpen += UpdateRedDot;
    }

    public void OnDisable()
    {
        UIDelegate.OnUpdateLevel -= UpdateRedDot;
        UIDelegate.OnTraitSkillLevel -= UpdateRedDot;
        UIDelegate.OnHeroSwitch -= UpdateRedDot;
        UIDelegate.OnHeroHangPiece -= UpdateRedDot;
        UIDelegate.OnUpdateItem -= UpdateRedDot;
        UIDelegate.OnHeroSkillOrderOpen -= UpdateRedDot;
    }

	public void Init(Hero hero)
	{
		// Without a HeroController instance the slot is left as it was, because the selection
		// marker below reads the controller's shown hero.
		if (null == hero || null == HeroController.Instance)
			return;

		m_Icon.gameObject.SetActive(true);
        // Activated heroes use their own icon. Other heroes fall back to the table's
        // BreakAtlas/BreakIcon, or to an empty sprite name when the table row is missing.
        if (hero.Activate)
        {
            m_Icon.SetSprite(hero.GetHeroIconAtlas(), hero.GetHeroIcon());
        }
        else
        {
            var cfg = hero.GetTable_Hero();
            if (cfg == null)
                m_Icon.spriteName = string.Empty;
            else
                m_Icon.SetSprite(cfg.BreakAtlas, cfg.BreakIcon);
        }

        // The lock shows for heroes that are not unlocked. The bond edge marks the middle state:
        // unlocked but not activated.
        m_LockSprite.SetActive(!hero.Unlocked);
        m_BondEdge.SetActive(hero.Unlocked && !hero.Activate);

		// 设置主角
        m_ChooseSprite.SetActive(HeroController.Instance.Hero.HeroId == hero.HeroId);

        // Stored before UpdateRedDot because that method reads only m_Hero.
        m_Hero = hero;

        UpdateRedDot();
    }

    /// <summary>
    /// Hides the icon, shows the lock and clears m_Hero, so later red dot events and clicks have no
    /// hero to act on until Init runs again.
    /// </summary>
    public void InitLock()
    {
        m_Icon.gameObject.SetActive(false);
        m_LockSprite.SetActive(true);
        m_ChooseSprite.SetActive(false);
        m_BondEdge.SetActive(false);

        m_Hero = null;
    }

    public void UpdateRedDot()
    {
        if (null == m_RedObj)
            return;
        if (null == m_Hero)
            return;
        // HeroId -1 and the player's current hero never show a red dot.
        if (m_Hero.HeroId == -1)
        {
            m_RedObj.SetActive(false);
            return;
        }
        if (m_Hero.HeroId == GameManager.PlayerDataPool.PlayerHeroData.CurHeroId)
        {
            m_RedObj.SetActive(false);
            return;
        }

        // Lit when any single check holds. For example, a hero that is unlocked but not activated
        // gets a red dot even with no trait, skill or hang piece work pending.
        m_RedObj.SetActive(HeroTraitTool.CanTraitSkillAward(m_Hero.HeroId)
                            || HeroTraitTool.CanTraitSkillLevelUp(m_Hero.HeroId)
                            || HeroTraitTool.IsUnLockNewHeroSkillPos(m_Hero.HeroId)
                            || HeroTraitTool.IsSkillOrderRed(m_Hero)
                            || GameManager.PlayerDataPool.HangPieceBag.IsHasNewHangPiece(m_Hero.HeroId)
                            || (m_Hero.Unlocked && !m_Hero.Activate));
    }

    public void OnItemClick()
    {
        PlatformHelper.RecordEvent("主角-人物头像");
        ///////////////////////////////////////////////////////////////////////////////
        //新手引导: 主角切换功能材料点引导
        //触发条件：选中第四个主角（可切换的）人物后
        //触发步骤：弹出换主角界面，替换到第一个人物位置高亮，4-2
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.HeroSwitch, 3))
        {
            // Stores group HeroSwitch and step 4 on HeroShowActiveController, then ends the
            // running tutorial. This check runs before the null hero check, so it also happens on
            // an empty slot.
            HeroShowActiveController.m_TutorialGroupOnClose = Games.GlobeDefine.TutorialGroup.HeroSwitch;
            HeroShowActiveController.m_TutorialStepOnClose = 4;
            TutorialRoot.TutorialOver(); // 关闭所有会导致 (HeroSwitchRoot) 关闭的新手引导
        }
        //////////////////////////////////////////////////////////////////////////

        if (null == m_Hero)
			return;

        if (null != m_Hero)
        {
            // Branch order: not activated and locked shows a notice; not activated but unlocked
            // sends an activation packet; activated but not the player's current hero requests a
            // switch; otherwise the controller is switched locally only when its shown hero
            // differs.
            if (!m_Hero.Activate)
            {
                if (!m_Hero.Unlocked)
                {
                    Tab_Hero heroData = m_Hero.GetTable_Hero();
                    // When a story line ID other than -999 is set and its row exists, the notice
                    // names the story line and hero and returns. Otherwise the generic notice
                    // below is shown.
                    if (heroData != null && heroData.UnlockStoryLineID != -999)
                    {
                        var data = TableManager.GetStoryLineByID(heroData.UnlockStoryLineID, 0);
                        if (data != null)
                        {
                            Games.Utils.CenterNotice(StrDictionary.GetDicByID(8079, data.LineName, heroData.Name), false);
                            return;
                        }
                    }
                    Games.Utils.CenterNotice(StrDictionary.GetDicByID(8080), false);
                }
                else
                {
                    CG_HERO_ACTIVATE_PAK pak = new CG_HERO_ACTIVATE_PAK();
                    pak.data.HeroId = m_Hero.HeroId;
                    pak.SendPacket();
                }
            }
            else if (m_Hero.HeroId != GameManager.PlayerDataPool.PlayerHeroData.CurHeroId)
            {
                // The switch request goes through the player data pool. The local HandleHeroSwitch
                // branch is reached only when this hero is already the current one.
                GameManager.PlayerDataPool.ReqSwitchHero(m_Hero.HeroId);
            }
            else if (null != HeroController.Instance && HeroController.Instance.Hero.HeroId != m_Hero.HeroId)
            {
                HeroController.Instance.HandleHeroSwitch(m_Hero);
            }
        }
	}
}
