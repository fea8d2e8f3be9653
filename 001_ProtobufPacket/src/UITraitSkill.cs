/*
 * Shows one hero's trait skills: a row of skill items, a detail area for the selected trait type,
 * the hero's growth value and two red dots. OnEnable subscribes refresh handlers to UIDelegate
 * events and OnDisable removes the same set, so the two lists must stay in step to avoid duplicate
 * or dangling handlers. Selecting an item updates only the detail area. The award and level
 * windows are opened with the current hero and trait type.
 */
using UnityEngine;
using Games.Table;
using Games;

public class UITraitSkill : MonoBehaviour
{
	public UITraitSkillItem[] m_TraitSkills;
	public UILabel m_GrothLab;
	public UILabel m_NameLab;
	public UILabel m_LevelLab;
	public UILabel m_Desc;
	public UILabel m_DescEffect;
	public UITraitSkillLevel m_TraitSkillLevelWin;
	public UITraitSkillAward m_TraitSkillAwardWin;
	public UnityEngine.GameObject m_RedObj;

	public UITexture m_TutorialSkillIcon;
	public UISprite m_TutorialManagerBtn;
	public GameObject m_ManageBtnRed; 

	/// <summary>
	/// Hero whose traits are shown; -1 until the first Init.
	/// </summary>
	private int m_nHeroId = -1;
	/// <summary>
	/// Index of the selected trait type, used both as the item array index and to build the trait
	/// skill id.
	/// </summary>
	private int m_nTraitType = 0;
	
	/// <summary>
	/// Set while enabled and cleared on disable.
	/// </summary>
	public static UITraitSkill Instance;
	public void OnEnable() 
	{		
		Instance = this;
		UIDelegate.OnUpdateLevel += UpdateUI;
		UIDelegate.OnTraitSkillLevel += UpdateUI;
		UIDelegate.OnHeroSwitch += OnHeroSwitch;
		UIDelegate.OnTraitSkillAward += UpdateRedDot;
		UIDelegate.OnUpdateLevel += UpdateManageBtnRedDot;
		UIDelegate.OnTraitSkillLevel += UpdateManageBtnRedDot;
		UIDelegate.OnUpdateItem += UpdateManageBtnRedDot;

		// Without player data the panel stays subscribed but draws nothing until an event fires.
		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeroData == null)
			return;
		
		Init(GameManager.PlayerDataPool.PlayerHeroData.CurHeroId);
		UpdateTutorialOnShow();
	}

	public void OnDisable()
	{
		Instance = null;
		
		UIDelegate.OnUpdateLevel -= UpdateUI;
		UIDelegate.OnTraitSkillLevel -= UpdateUI;
		UIDelegate.OnHeroSwitch -= OnHeroSwitch;
		UIDelegate.OnTraitSkillAward -= UpdateRedDot;
		UIDelegate.OnUpdateLevel -= UpdateManageBtnRedDot;
		UIDelegate.OnTraitSkillLevel -= UpdateManageBtnRedDot;
		UIDelegate.OnUpdateItem -= UpdateManageBtnRedDot;
	}

	public void Init(int nHeroId, int nTraitType = 0)
	{
		m_nHeroId = nHeroId;
		m_nTraitType = nTraitType;
		UpdateUI();
	}

	/// <summary>
	/// Resets the selection to trait type 0 for the new current hero.
	/// </summary>
	public void OnHeroSwitch()
	{
		m_nHeroId = GameManager.PlayerDataPool.PlayerHeroData.CurHeroId;
		Init (m_nHeroId, 0);
	}

	/// <summary>
	/// Returns early without a current hero; otherwise the selected detail is drawn before the
	/// items, so both use the same hero and type.
	/// </summary>
	public void UpdateUI()
	{
		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeroData == null)
			return;

		HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
		Hero hero = heroData.GetCurHero ();
		if (hero == null)
			return;

		InitTraitSel ();
		IntiTritSkill();
		m_GrothLab.text = hero.GetTraitGrouth().ToString();
		UpdateRedDot();
		UpdateManageBtnRedDot();
	}

	public void UpdateRedDot()
	{
		if (m_RedObj != null)
		{		
			// The award red dot is computed for the shown hero, while the manage button dot below
			// always uses the current hero id.
			m_RedObj.SetActive(HeroTraitTool.CanTraitSkillAward(m_nHeroId));
		}
	}

	private void UpdateManageBtnRedDot()
	{
		int nHeroId = GameManager.PlayerDataPool.PlayerHeroData.CurHeroId;
		m_ManageBtnRed.SetActive(HeroTraitTool.CanTraitSkillLevelUp(nHeroId));
	}
	
	public void IntiTritSkill()
	{		 
		for(int i = 0;i < m_TraitSkills.Length;i++)
		{
			// Each item is told whether it is the selected type, and its click is routed back to
			// OnTraitSkillClick; assigning the delegate replaces any earlier handler.
			m_TraitSkills[i].Init(m_nHeroId, i, i==m_nTraitType);
            m_TraitSkills[i].onItemClick = OnTraitSkillClick;
		}
	}

	public void InitTraitSel()
	{
		// The trait skill id is derived from hero id and trait type; an unknown id leaves the
		// previous detail text in place.
		int nTraitSkillId = HeroTraitTool.ToTraitSkillId(m_nHeroId,m_nTraitType);
		Tab_TraitSkill tabSkill = TableManager.GetTraitSkillByID(nTraitSkillId,0);
		if (tabSkill == null)
			return;

		m_NameLab.text = tabSkill.Name;
		m_Desc.text = tabSkill.Desc;
		m_DescEffect.text = tabSkill.DescEffect;

		HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
		bool bUnlock = heroData.IsTraitSkillUnlock(nTraitSkillId);
		if(!bUnlock)
		{
			// Locked skills show dictionary entry 8085 instead of a level.
			m_LevelLab.text = StrDictionary.GetDicByID(8085);
		}
		else
		{
			// Unlocked skills show the current level over the current maximum, for example "3/10".
			m_LevelLab.text = heroData.GetTraitSkillLevel(nTraitSkillId).ToString()
				+ "/" + heroData.GetTraitSkillLevelCurMax(nTraitSkillId);
		}

			

	}

	public void OnTraitSkillClick(UITraitSkillItem item)
	{
		if (item == null)
			return;

		// Clicking the item that is already selected, or one with an out-of-range type, does
		// nothing.
		int nType = item.GetTraitType ();
		if (nType == m_nTraitType)
			return;

		if (nType < 0 || nType >= m_TraitSkills.Length)
			return;

		// The previous selection is cleared only when its index is valid, since m_nTraitType can
		// arrive from Init without a range check.
		if (m_nTraitType >= 0 && m_nTraitType < m_TraitSkills.Length)
			m_TraitSkills [m_nTraitType].SetSel (false);
	
		m_TraitSkills [nType].SetSel (true);
		m_nTraitType = nType;
		InitTraitSel ();
	}

	public void OnClickAwardView()
	{
		if (m_TraitSkillAwardWin != null)
		{
			m_TraitSkillAwardWin.Init(m_nHeroId);
		}
	}

	public void OnClickManage()
	{
		if (m_TraitSkillLevelWin != null)
		{
			m_TraitSkillLevelWin.Init(m_nHeroId, m_nTraitType);
		}
	}

	#region EVENT

	/// <summary>
	/// Shows step 1 of the HeroTraitSkill tutorial, highlighting the skill icon, until that step is
	/// complete.
	/// </summary>
	private void UpdateTutorialOnShow()
	{
		if (!TutorialManager.IsTutorialComplete(GlobeDefine.TutorialGroup.HeroTraitSkill, 1))
		{
			TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.HeroTraitSkill, 1, m_TutorialSkillIcon.gameObject, m_TutorialSkillIcon.width, m_TutorialSkillIcon.height, null);
		}
	}

	/// <summary>
	/// A mask click moves step 1 to step 2 on the manage button, and ends the tutorial from step 2.
	/// </summary>
	public void UpdateTutorialOnTutorialMaskClick()
	{
		if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.HeroTraitSkill, 1))
		{
			TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.HeroTraitSkill, 2, m_TutorialManagerBtn.gameObject, m_TutorialManagerBtn.width, m_TutorialManagerBtn.height, null);
		}
		else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.HeroTraitSkill, 2))
		{
			TutorialRoot.TutorialOver();
		}
	}
	#endregion
}
