/*
 * Builds a preview card for the current theme-day card and shows its skills, growth icons and base
 * attributes, with a skill tip panel. Init runs on each enable: it builds m_Card from either fixed
 * defaults or the hire template, then fills the widgets from that card. The three click handlers
 * route through ShowSkillTip, which either closes the open tip for the same index or calls
 * InitSkillTips. InitSkillTips and OnSkillTipCloseClick share m_TipSkillIndex to track which skill
 * is highlighted.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class CardThemeDayCardProperty : MonoBehaviour
{
	/// <summary>
	/// When true, Init takes level, star, awakening and skill level from the hire template. When
	/// false, it keeps the defaults 1, 2, 0 and 1.
	/// </summary>
	public bool m_UseTemplate = true;

	public UISprite m_AttackGrowUpIcon;
	public UISprite m_MaxHPGrowUpIcon;
	public UISprite m_DefenceGrowUpIcon;
	public UISprite m_SpeedGrowUpIcon;
	
	public UILabel m_MaxHPLabel;
	public UILabel m_SpeedLabel;
	public UILabel m_AttackLabel;
	public UILabel m_DefenseLabel;
	public UILabel m_CritChanceLabel;
	public UILabel m_CritEffectLabel;
	public UILabel m_ImpactChanceLabel;
	public UILabel m_ImpactResistLabel;
	public GameObject[] m_SkillItem;
	public UITexture[] m_SkillIcon;
	public UILabel[] m_SkillLevelLabel;
	public GameObject[] m_SkillChoose;
	public GameObject[] m_SkillChangeIcon;

	public GameObject m_SkillTipWindow;
	public UITexture m_TipSkillIcon;
	public UILabel m_TipSkillLevelLabel;
	public UILabel m_TipSkillNameLabel;
	public UILabel[] m_SkillDamageTypeLabel;
	public UILabel m_SkillFirstDescLabel;
	public UIScrollView m_SkillEnhanceScroll;
	public UILabel[] m_SkillEnhanceDescLabel;
	public UIScrollView m_SkillEnvironmentScroll;
	public UITable m_SkillEnvironmentTable;

	/// <summary>
	/// NGUI colour tag placed before every base attribute value.
	/// </summary>
	private const string BaseAttrColor	= "[46190E]";

	private int m_Theme = -1;
	private int m_CardId = -1;
	/// <summary>
	/// Index of the skill whose tip is open, or -1 when none is open.
	/// </summary>
	private int m_TipSkillIndex = -1;
	/// <summary>
	/// Levels that already have an enhance line in the current tip, so that each level is shown at
	/// most once.
	/// </summary>
	private List<int> m_EnhanceSkillLevelList = new List<int>();
	private Card m_Card = null;

	public static CardThemeDayHire Ins
	{
		get { return _Ins; }
	}
	private static CardThemeDayHire _Ins = null;

	void OnEnable()
	{
		Init();
	}

	public void Init()
	{
		m_Theme = CardThemeTool.CurrentTheme();
		m_CardId = CardThemeTool.CurrentCard();
		int level		= 1;
		int star		= 2;
		int awake		= 0;
		int skilllevel	= 1;

        Games.Table.Tab_Card tCardTab = Games.Table.TableManager.GetCardByID(m_CardId, 0);
        if (tCardTab == null)
        {
            return;
        }

		// The rule row is only checked for existence here. If it or the template row is missing,
		// Init returns before m_Card is built, so the previous card and widgets remain.
		if (m_UseTemplate)
		{
			Tab_CardThemeDayRule tTab = TableManager.GetCardThemeDayRuleByID(m_Theme, 0);
			if (tTab == null)
			{
				return;
			}
			Tab_CardThemeTemplate tTemplate = TableManager.GetCardThemeTemplateByID(CardThemeTool.GetHireTemplateId(), 0);
			if (tTemplate == null)
			{
				return;
			}
			level		= tTemplate.CardLevel;
			star		= tTemplate.CardStar;
			awake		= tTemplate.CardAwake;
			skilllevel  = tTemplate.CardSkillLevel;
		}

		// Every skill slot gets the same skill level, and the awakening skill is the card's first
		// listed one.
		m_Card = new Card(m_CardId);
		m_Card.Star = star;
		m_Card.Level = level;
		m_Card.Awakening = awake;
        m_Card.AwakeningSkill = tCardTab.GetAwakeningSkillbyIndex(0);
		for (int i = 0; i < m_Card.SkillLevel.Length; ++i)
		{
			m_Card.SkillLevel[i] = skilllevel;
		}

		// A null theme record stops Init after m_Card is built but before any widget is filled, so
		// the tip window is not hidden either.
		CardTheme tData = CardThemeTool.Data();
		if(tData == null)
		{
			return;
		}

		// The loop runs to the shortest of the five widget arrays and the card's skill array, so
		// surplus widgets are left untouched. Slots without a skill are hidden. The change icon
		// appears only at maximum awakening, and only for a skill that can change.
		for (int i = 0; i < m_SkillIcon.Length && i < m_SkillLevelLabel.Length && i < m_Card.SkillLevel.Length && i < m_SkillChoose.Length && 
			i < m_SkillItem.Length && i < m_SkillChangeIcon.Length; ++i)
		{
			m_SkillChoose[i].SetActive(false);

			if (!m_Card.IsHaveSkill(i))
			{
				m_SkillItem[i].SetActive(false);
				continue;
			}
			m_SkillItem[i].SetActive(true);
			AssetManager.SetIconSkillTexture(m_SkillIcon[i], m_Card.GetSkillIcon(i));
			m_SkillLevelLabel[i].text = m_Card.SkillLevel[i].ToString();
			m_SkillChangeIcon[i].SetActive(m_Card.Awakening == m_Card.GetMaxAwakening() && m_Card.IsSkillCanChangeAwakening(i));
		}
		m_AttackGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(m_Card.GetGrowUpValue(AttrType.Attack));
		m_MaxHPGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(m_Card.GetGrowUpValue(AttrType.MaxHP));
		m_DefenceGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(m_Card.GetGrowUpValue(AttrType.Defense));
		m_SpeedGrowUpIcon.spriteName = CardTool.GetSpeedGrowUpIconName(m_Card.GetGrowUpValue(AttrType.Speed));
		
		m_MaxHPLabel.text			= string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, CardTool.GetBaseAttrValue(AttrType.MaxHP,			m_CardId, level, star, awake));
		m_SpeedLabel.text			= string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, CardTool.GetBaseAttrValue(AttrType.Speed,			m_CardId, level, star, awake));
		m_AttackLabel.text			= string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, CardTool.GetBaseAttrValue(AttrType.Attack,			m_CardId, level, star, awake));
		m_DefenseLabel.text			= string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, CardTool.GetBaseAttrValue(AttrType.Defense,			m_CardId, level, star, awake));
		// Rate attributes are divided by 100 and truncated before the percent sign: a raw 1550
		// becomes 15.5, then 15, and is shown as 15%.
		m_CritChanceLabel.text		= string.Format("[c]{0}{1}%[-][/c]", BaseAttrColor, (int)(CardTool.GetBaseAttrValue(AttrType.CritChance,		m_CardId, level, star, awake) / 100f));
		m_CritEffectLabel.text		= string.Format("[c]{0}{1}%[-][/c]", BaseAttrColor, (int)(CardTool.GetBaseAttrValue(AttrType.CritEffect,		m_CardId, level, star, awake) / 100f));
		m_ImpactChanceLabel.text	= string.Format("[c]{0}{1}%[-][/c]", BaseAttrColor, (int)(CardTool.GetBaseAttrValue(AttrType.ImpactChance,	m_CardId, level, star, awake) / 100f));
		m_ImpactResistLabel.text	= string.Format("[c]{0}{1}%[-][/c]", BaseAttrColor, (int)(CardTool.GetBaseAttrValue(AttrType.ImpactResist,	m_CardId, level, star, awake) / 100f));
		
		m_SkillTipWindow.SetActive(false);
	}

	#region SkillTips
	public void OnSkillClick_1()
	{
		ShowSkillTip(0);
	}
	
	public void OnSkillClick_2()
	{
		ShowSkillTip(1);
	}
	
	public void OnSkillClick_3()
	{
		ShowSkillTip(2);
	}

	void ShowSkillTip(int index)
	{
		if(index < 0 || index >= m_SkillChoose.Length)
		{
			return;
		}

		// Clicking the skill whose tip is already open closes that tip instead of rebuilding it.
		if(m_TipSkillIndex == index)
		{
			OnSkillTipCloseClick();
			return;
		}

		InitSkillTips(index);

	}

	void InitSkillTips(int index)
	{
		if(m_Card == null)
		{
			return;
		}

		// Failed checks or missing skill rows return before m_TipSkillIndex changes, so a tip that
		// is already open stays as it was.
		if(index < 0 || 
		   index >= m_Card.SkillLevel.Length || 
		   index >= m_SkillChoose.Length)
		{
			return;
		}

        Games.Table.Tab_SkillEx skillEx = m_Card.GetCurSkillEx(index);
        if (skillEx == null)
        {
            return;
        }
        Games.Table.Tab_SkillDesc tTab = Games.Table.TableManager.GetSkillDescByID(skillEx.Id, 0);
        if (tTab == null)
        {
            return;
        }

		m_TipSkillIndex = index;
		int curSkillLevel = m_Card.SkillLevel[index];

		// Clears every highlight so that only the chosen skill stays marked.
		for (int i = 0; i < m_SkillChoose.Length; ++i)
		{
			m_SkillChoose[i].SetActive(false);
		}
		m_SkillChoose[index].SetActive(true);

		m_SkillTipWindow.SetActive(true);
		AssetManager.SetIconSkillTexture(m_TipSkillIcon, m_Card.GetSkillIcon(index));
		m_TipSkillLevelLabel.text = curSkillLevel.ToString();
		m_TipSkillNameLabel.text = m_Card.GetSkillName(index);
		// Only labels up to the row's damage type count are written; the remaining labels are left
		// as they are.
		for (int i = 0; i < tTab.getDamageTypeCount() && i < m_SkillDamageTypeLabel.Length; ++i)
		{
			m_SkillDamageTypeLabel[i].text = Games.Utils.GetSkillDamageTypeName(tTab.GetDamageTypebyIndex(i));
		}
		// The #r sequence in the description text marks a line break.
		m_SkillFirstDescLabel.text = tTab.SkillInfo.Replace("#r", "\n");
		m_SkillEnvironmentScroll.ResetPosition();

		// All enhance labels are hidden first, and the loop below shows only the ones it fills.
		for (int i = 0; i < m_SkillEnhanceDescLabel.Length; ++i)
		{
			m_SkillEnhanceDescLabel[i].gameObject.SetActive(false);
		}

		//增益字段
		m_EnhanceSkillLevelList.Clear();
		int enhanceSkillIndex = 0;
		// Scans every SkillEx group and takes the group's first row. The row is kept if CardTool
		// marks it as an enhance skill of the current skill, with one line per Level, until the
		// labels run out. For example, with three labels and matching rows at levels 5, 5 and 10,
		// two lines are shown and the second level-5 row is skipped. The order follows the table's
		// enumeration.
		foreach (KeyValuePair<int, System.Collections.Generic.List<Tab_SkillEx>> p 
		         in TableManager.GetSkillEx())
		{
			if (enhanceSkillIndex >= m_SkillEnhanceDescLabel.Length)
			{
				break;
			}
			if (p.Value == null || p.Value.Count < 1)
			{
				continue;
			}
			Tab_SkillEx tSkillEx = p.Value[0];
			if(tSkillEx == null)
			{
				continue;
			}
			if(m_EnhanceSkillLevelList.Contains(tSkillEx.Level))
			{
				continue;
			}
			if(!CardTool.IsCardEnhanceSkill(skillEx.Id, tSkillEx.Id))
			{
				continue;
			}
			Tab_SkillDesc tSkillDesc = TableManager.GetSkillDescByID(tSkillEx.Id, 0);
			if(tSkillDesc == null)
			{
				continue;
			}
			m_SkillEnhanceDescLabel[enhanceSkillIndex].gameObject.SetActive(true);
			// Levels the card has not yet reached get the 857E7A colour tag. The closing tag is
			// appended in both cases.
			m_SkillEnhanceDescLabel[enhanceSkillIndex].text = (curSkillLevel < tSkillEx.Level ? "[c][857E7A]" : "") + tSkillDesc.EnhanceDesc + "[-][/c]";
			enhanceSkillIndex++;
			m_EnhanceSkillLevelList.Add(tSkillEx.Level);
		}

		m_SkillEnhanceScroll.ResetPosition();
	}

	public void OnSkillTipCloseClick()
	{
		m_SkillTipWindow.SetActive(false);
		// The range check keeps the -1 value, which means no tip is open, from indexing the array.
		if(0 <= m_TipSkillIndex && m_TipSkillIndex < m_SkillChoose.Length)
		{
			m_SkillChoose[m_TipSkillIndex].SetActive(false);
		}
		m_TipSkillIndex = -1;
	}
	#endregion
}
