/*
 * Fills the skill detail popup for one skill-ex id: icon, level, name, damage types, the level-1
 * description, day and night environment rows, and one enhancement line per level. Setup looks up
 * the skill-ex, its base, its level-1 entry and both descriptions, and leaves the popup untouched
 * if any of them is missing. Sizing the environment colliders and laying out the table are
 * deferred to the next Update through mDirty.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class MeleeCardSkillDetail : MonoBehaviour {
	[SerializeField]
	private UITexture   m_TipSkillIcon;                                      //技能图标
	[SerializeField]
	private UILabel     m_TipSkillLevelLabel;                                //技能等级
	[SerializeField]
	private UILabel     m_TipSkillNameLabel;                                  //技能名称
	[SerializeField]
	private UILabel[]   m_SkillDamageTypeLabel;                              //技能伤害类型
	[SerializeField]
	private UILabel     m_SkillFirstDescLabel;                               //技能描述
	[SerializeField]
	private UILabel[]   m_SkillEnhanceDescLabel;                             //技能强化描述
	[SerializeField]
	private UIScrollView m_SkillEnvironmentScroll;                           //技能环境滚屏
	[SerializeField]
	private UITable     m_SkillEnvironmentTable;                      //技能环境列表
	[SerializeField]
	private GameObject[] m_SkillEnvironmentDesc;                              //技能环境描述
	[SerializeField]
	private BoxCollider[] m_SkillEnvironmentBox;                              //技能环境碰撞盒
	[SerializeField]
	private UISprite[]    m_SkillEnvironmentBG;                               //技能环境背景
	[SerializeField]
	private UISprite[]   m_SkillEnvironmentIcon;                              //技能环境图标
	[SerializeField]
	private UILabel[]    m_SkillEnvionmentLabel;                              //技能环境描述

	/// <summary>
	/// Levels already given an enhancement line during the current Setup, so that each level
	/// appears only once.
	/// </summary>
	private List<int>	mEnhanceSkillLevelList = new List<int>();

	bool mDirty = false;

	/// <summary>
	/// Scans every skill-ex group in table order and returns the first entry with the same BaseID
	/// at level 1, or null when there is none.
	/// </summary>
	Tab_SkillEx FindFirstSkillEx(Tab_SkillEx curSkillEx)
	{
		Dictionary<int, List<Tab_SkillEx>> listSKill = TableManager.GetSkillEx();
		foreach(KeyValuePair<int, List<Tab_SkillEx>> skillex in listSKill)
		{
			foreach(Tab_SkillEx elem in skillex.Value)
			{
				if(elem.BaseID == curSkillEx.BaseID && elem.Level == 1)
				{
					return elem;
				}
			}
		}
		return null;
	}
	
	public void Setup(int skillEx)
	{
		Tab_SkillEx sEx = TableManager.GetSkillExByID(skillEx, 0);
		if (sEx == null) {
			return;
		}
		
		int level = sEx.Level;
		
		Tab_SkillBase sBase = TableManager.GetSkillBaseByID(sEx.BaseID, 0);
		if (sBase == null) {
			return;
		}
		
		//第一级
		Tab_SkillEx firstEx = FindFirstSkillEx(sEx);
		if (firstEx == null) {
			return;
		}
		
		Tab_SkillDesc sDesc = TableManager.GetSkillDescByID(sEx.Id, 0);
		if (sDesc == null) {
			return;
		}
		
		Tab_SkillDesc firstDesc = TableManager.GetSkillDescByID(firstEx.Id, 0);
		if (firstDesc == null) {
			return;
		}

		gameObject.SetActive (true);

		AssetManager.SetIconSkillTexture(m_TipSkillIcon, sBase.Icon);
		
		m_TipSkillLevelLabel.text = level.ToString();
		
		m_TipSkillNameLabel.text = sBase.Name;
		
		// Labels beyond the description's damage-type count are blanked; with one type and three
		// labels, the first is filled and the other two are cleared.
		for(int i = 0; i < m_SkillDamageTypeLabel.Length; ++i) {
			m_SkillDamageTypeLabel[i].text = (i < sDesc.getDamageTypeCount()) ? Utils.GetSkillDamageTypeName( sDesc.GetDamageTypebyIndex(i) ) : "";
		}
		
		// The text always comes from the level-1 description, with its #r markers turned into line
		// breaks.
		m_SkillFirstDescLabel.text = firstDesc.SkillInfo.Replace("#r", "\n");

		// All rows are hidden first, then day and night are filled in that order; when the day
		// text is empty, the night row takes slot 0.
		for(int i = 0; i < m_SkillEnvironmentDesc.Length; ++i) {
			m_SkillEnvironmentDesc[i].SetActive(false);
		}

		int descIndex = 0;
		if ( !string.IsNullOrEmpty(sDesc.EnvironmentExDescDay) && 
		    (descIndex < m_SkillEnvironmentDesc.Length)) 
		{
			m_SkillEnvironmentDesc[descIndex].SetActive(true);
			m_SkillEnvironmentIcon[descIndex].spriteName = CardTool.GetEnvironmentSkillIcon((int)ENUM_ENVIRONMENT_TYPE.ENUM_ED_Day);
			m_SkillEnvionmentLabel[descIndex].text = sDesc.EnvironmentExDescDay;
			
			descIndex++;
		}
		
		if ( !string.IsNullOrEmpty(sDesc.EnvironmentExDescNight) && 
		    (descIndex < m_SkillEnvironmentDesc.Length)) 
		{
			m_SkillEnvironmentDesc[descIndex].SetActive(true);
			m_SkillEnvironmentIcon[descIndex].spriteName = CardTool.GetEnvironmentSkillIcon((int)ENUM_ENVIRONMENT_TYPE.ENUM_ED_Night);
			m_SkillEnvionmentLabel[descIndex].text = sDesc.EnvironmentExDescNight;
		}
		
		// Makes the next Update size the colliders of the rows just shown and lay out the table
		// again.
		mDirty = true;

		for(int i = 0; i < m_SkillEnhanceDescLabel.Length; ++i)
		{
			m_SkillEnhanceDescLabel[i].gameObject.SetActive(false);
		}
		mEnhanceSkillLevelList.Clear();
		int index = 0;
		Dictionary<int, List<Tab_SkillEx>> listSKill = TableManager.GetSkillEx();
		foreach(KeyValuePair<int, List<Tab_SkillEx>> skillex in listSKill)
		{
			if(index >= m_SkillEnhanceDescLabel.Length)
			{
				break;
			}
			if(skillex.Value == null || skillex.Value.Count < 1)
			{
				continue;
			}
			// Only the first entry of each group is checked. Only entries that
			// CardTool.IsCardEnhanceSkill links to the level-1 skill get a line, up to the number
			// of labels.
			Tab_SkillEx elem = skillex.Value[0];
			if(elem == null)
				continue;
			if(mEnhanceSkillLevelList.Contains(elem.Level))
			{
				continue;
			}
			if(CardTool.IsCardEnhanceSkill(firstEx.Id, elem.Id))
			{
				Tab_SkillDesc sd = TableManager.GetSkillDescByID(elem.Id, 0);
				if(sd == null)
				{
					continue;
				}
				m_SkillEnhanceDescLabel[index].gameObject.SetActive(true);
				// Enhancements the current level has reached use the first color tag and later
				// ones the second. At level 3, an entry at level 2 gets the first and one at level
				// 5 the second; [-] ends the color.
				m_SkillEnhanceDescLabel[index].text = (level >= elem.Level ? "[7A452E]" : "[494646]") + sd.EnhanceDesc + "[-]";
				index++;
				mEnhanceSkillLevelList.Add(elem.Level);
			}
		}

	}

	void Update()
	{
		if (mDirty) 
		{
			mDirty = false;
			InitSkillEnvironmentBox();

		}
	}

	/// <summary>
	/// For each shown row, the collider takes the background's size and is centered half its height
	/// down, so a background 80 high gives a center y of -40. The table and scroll view are then
	/// reset.
	/// </summary>
	void InitSkillEnvironmentBox()
	{
		for (int i = 0; i < m_SkillEnvironmentDesc.Length && i < m_SkillEnvironmentBox.Length; ++i) 
		{
			if ( m_SkillEnvironmentDesc[i].activeSelf )
			{
				m_SkillEnvironmentBox[i].size = m_SkillEnvironmentBG[i].localSize;
				m_SkillEnvironmentBox[i].center = new Vector3(0f, -m_SkillEnvironmentBox[i].size.y / 2, 0);
			}
		}

		m_SkillEnvironmentTable.Reposition ();
		m_SkillEnvironmentScroll.ResetPosition ();
	}


	/// <summary>
	/// Also called by MeleeCardInformation.Setup, so a popup from an earlier card does not stay
	/// open.
	/// </summary>
	public void OnClickClose()
	{
		gameObject.SetActive (false);
	}
}
