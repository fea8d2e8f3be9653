/*
 * Window listing every level of one trait skill in a wrapped list, one row per level up to the
 * skill's maximum. Init shows the window and UpdateUI centers the list on the current level; later
 * level and item events refresh the rows without moving the scroll. PageUp and PageDown cycle
 * through the trait types of the same hero.
 */
using UnityEngine;
using Games.Table;
using Games;

public class UITraitSkillLevel : MonoBehaviour 
{
	public ListWrapController m_ListWrap;
    public UILabel m_NameLab;
    public UITraitSkillExchange m_TraitSkillExchangeWin;

    private int m_nTraitType;
    private int m_nHeroId = -1;
    
    public void OnEnable()
    {
        UIDelegate.OnUpdateLevel += OnUpdateData;
		UIDelegate.OnUpdateItem += OnUpdateData;
    }
    
    public void OnDisable()
    {
        UIDelegate.OnUpdateLevel -= OnUpdateData;
		UIDelegate.OnUpdateItem -= OnUpdateData;
    }

	public void Init(int nHeroId, int nTraitType)
	{
        m_nHeroId = nHeroId;
        m_nTraitType = nTraitType;

        int nAwardId = HeroTraitTool.ToTraitSkillId(m_nHeroId, m_nTraitType);
        Tab_TraitSkill tabSkill = TableManager.GetTraitSkillByID(nAwardId, 0);
        // A skill without a table row, or with no levels, leaves the window hidden.
        if (tabSkill == null || tabSkill.LevelMax <= 0)
        {
            return;
        }

        gameObject.SetActive(true);
		// UpdateUI below initialises the list again with the same count before centering.
		m_ListWrap.InitList(tabSkill.LevelMax, OnUpdateItem,true);
        UpdateUI();
	}

    public void OnUpdateData()
    {
        UpdateUI(false);
    }
	
	public void UpdateUI(bool bForce = true)
	{
        HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
        
        int nTraitSkillId = HeroTraitTool.ToTraitSkillId(m_nHeroId, m_nTraitType);
        Tab_TraitSkill tabTraitSkill = TableManager.GetTraitSkillByID(nTraitSkillId, 0);
        if (tabTraitSkill == null || tabTraitSkill.LevelMax <= 0)
        {
            return;
        }
        
        int nSkillLevel = heroData.GetTraitSkillLevel(nTraitSkillId);
        if (bForce)
        {
            m_ListWrap.InitList(tabTraitSkill.LevelMax, OnUpdateItem,true);
            // Centers on the row of the current level, since the row index is the level minus one:
            // level 5 gives row 4, and level 0 stays at row 0.
            m_ListWrap.CenterOn((nSkillLevel > 0 ? nSkillLevel - 1 : 0), true, false);
        }
        else  // 需求为切换技能时自动滚动到当前进度
        {
            m_ListWrap.UpdateAllItem();
        }

        m_NameLab.text = tabTraitSkill.Name;
	}

	private void OnUpdateItem(GameObject go, int index)
	{
		if(go == null)
		{
			return;
		}

		UITraitSkillLevelItem item = go.GetComponent<UITraitSkillLevelItem>();
		if(item == null)
		{
			return;
		}

        // Rows map index 0 to level 1.
        item.Init(m_nHeroId, m_nTraitType, index + 1);
	}

    /// <summary>
    /// 切换下一个
    /// </summary>
    public void PageDown()
    {
        // Trait types wrap over 0 to 3: here 3 goes to 0, and in PageUp 0 goes to 3.
        m_nTraitType++;
        if (m_nTraitType >= 4)
        {
            m_nTraitType = m_nTraitType % 4;
        }

        UpdateUI();
    }

    /// <summary>
    /// 切换上一个
    /// </summary>
    public void PageUp()
    {
        m_nTraitType--;
        if (m_nTraitType < 0)
        {
            m_nTraitType = 3;
        }

        UpdateUI();
    }

    public void OnClickExchange()
    {
        if (m_TraitSkillExchangeWin != null)
        {
            m_TraitSkillExchangeWin.Init();
        }
    }

	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
