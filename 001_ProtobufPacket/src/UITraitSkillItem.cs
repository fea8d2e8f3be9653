/*
 * One trait skill tile for a hero and trait type: icon, name icon, level or lock with an unlock
 * condition, a selection mark and a level-up red dot. The parent assigns onItemClick, receives the
 * tile on click and reads the type back with GetTraitType. The red dot refreshes on level, trait
 * level and item events.
 */
using UnityEngine;
using Games.Table;
using Games;

public class UITraitSkillItem : MonoBehaviour 
{        
    public UITexture m_Texture;
    public UISprite m_NameIcon;
    public UILabel m_LevelLab;
    public UILabel m_Condition;
    public GameObject m_LockObj;
    public GameObject m_SelcetObj;
    public GameObject m_RedObj;

    public delegate void OnItemClick(UITraitSkillItem item);
    public OnItemClick onItemClick;

    /// <summary>
    /// Both stay -1 until an Init passes all its checks; a failed Init keeps the previous values.
    /// </summary>
    private int m_nHeroId = -1;
    private int m_nTraitType = -1;

    void OnEnable()
    {
        UIDelegate.OnUpdateLevel += UpdateRedDot;
        UIDelegate.OnTraitSkillLevel += UpdateRedDot;
        UIDelegate.OnUpdateItem += UpdateRedDot;
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateLevel -= UpdateRedDot;
        UIDelegate.OnTraitSkillLevel -= UpdateRedDot;
        UIDelegate.OnUpdateItem -= UpdateRedDot;
    }

	public void Init(int nHeroId,int nTraitType, bool bSel)
	{
		if(GameManager.PlayerDataPool == null)
			return;
		
		HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
		if(heroData == null)
			return;
		
		Hero hero = heroData.GetHero(nHeroId);
		if(hero == null)
			return;
		
		int nTraitSkillId = HeroTraitTool.ToTraitSkillId(nHeroId,nTraitType);
		Tab_TraitSkill tabSkill = TableManager.GetTraitSkillByID(nTraitSkillId,0);
		if(tabSkill == null)
			return;

        m_nHeroId = nHeroId;
        m_nTraitType = nTraitType;

		// The level is read from the hero by trait type rather than by trait skill id.
		int nTraitLevel = hero.GetTraitSkillLevel(nTraitType);

		m_NameIcon.spriteName = tabSkill.NameIcon;
		AssetManager.SetTexture(m_Texture, tabSkill.Icon);
		m_LevelLab.text = nTraitLevel.ToString();
		bool bUnlock = heroData.IsTraitSkillUnlock(nTraitSkillId);
		m_LockObj.SetActive(!bUnlock);
		// Locked tiles hide the level and show the lock; unlocked tiles do the reverse.
		m_LevelLab.gameObject.SetActive(bUnlock);
		if(!bUnlock)
		{
			Tab_TraitSkill tabPreSkill = TableManager.GetTraitSkillByID(tabSkill.PreTraitSkill,0);
			if(tabPreSkill != null)
			{
				// The condition text uses template 7744 with the prerequisite skill's name and
				// required level; without a prerequisite row the text is left as it was.
				m_Condition.text = StrDictionary.GetClientDictionaryString("#{7744}",tabPreSkill.Name,tabSkill.PreTraitSkillLevel);
			}
		}

        SetSel(bSel);
        UpdateRedDot();
	}

    public int GetHeroId()
    {
        return m_nHeroId;
    }

    public int GetTraitType()
    {
        return m_nTraitType;
    }

    public void SetSel(bool bSel)
    {
        m_SelcetObj.SetActive(bSel);
    }

    public void UpdateRedDot()
    {
        if (m_RedObj == null)
            return;

        // The red dot asks the hero data whether this hero and trait type can level up.
        bool bCanUpdate = GameManager.PlayerDataPool.PlayerHeroData.CanTraitSkillLevelUp(m_nHeroId, m_nTraitType);
        m_RedObj.SetActive(bCanUpdate);
    }

    public void OnClick()
    {
        if (onItemClick != null)
        {
            onItemClick(this);
        }
    }
}
