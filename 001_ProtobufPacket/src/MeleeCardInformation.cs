/*
 * Shows a card's base stats and its skill icons; selecting a skill icon opens the skill detail
 * popup through OnSelectSkill.
 */
using UnityEngine;
using Games.Table;

public class MeleeCardInformation : MonoBehaviour {
	[SerializeField]
	private UILabel         m_AttackLabel;      //攻击
	[SerializeField]
	private UILabel         m_MaxHPLabel;       //生命值
	[SerializeField]
	private UILabel         m_DefenceLabel;     //防御
	[SerializeField]
	private UILabel         m_SpeedLabel;       //速度
	[SerializeField]
	private UILabel         m_CritChanceLabel;  //暴击率
	[SerializeField]
	private UILabel         m_CritEffectLabel;  //暴击伤害
	[SerializeField]
	private UILabel         m_ImpactChanceLabel;//破击率
	[SerializeField]
	private UILabel         m_ImpactResistLabel;//破击抵抗

	[SerializeField]
	private TabController		mSkillTabCtrl;
	
	[SerializeField]
	private UIGrid          m_SkillGrid;                    //技能格子
	[SerializeField]
	private MeleeCardSkillDetail m_SkillDetail;             //技能提示
	
	[SerializeField]
	private MeleeCardSkillItem[] mSkillItems = new MeleeCardSkillItem[3];

	public void Setup(Card card)
	{
		if (card == null)
		{
			return;
		}

		// Closes any popup still open from a previously shown card.
		m_SkillDetail.OnClickClose();

		m_AttackLabel.text = string.Format("{0}", card.GetBaseAttrValue(AttrType.Attack));
		m_MaxHPLabel.text = string.Format("{0}", card.GetBaseAttrValue(AttrType.MaxHP));
		m_DefenceLabel.text = string.Format("{0}", card.GetBaseAttrValue(AttrType.Defense));
		m_SpeedLabel.text = string.Format("{0}",card.GetBaseAttrValue(AttrType.Speed));
		// Percent stats are divided by 100 and truncated, so a value of 1550 shows as 15%.
		m_CritChanceLabel.text = string.Format("{0}%", (int)(card.GetBaseAttrValue(AttrType.CritChance) / 100));
		m_CritEffectLabel.text = string.Format("{0}%", (int)(card.GetBaseAttrValue(AttrType.CritEffect) / 100));
		m_ImpactChanceLabel.text = string.Format("{0}%", (int)(card.GetBaseAttrValue(AttrType.ImpactChance) / 100));
		m_ImpactResistLabel.text = string.Format("{0}%", (int)(card.GetBaseAttrValue(AttrType.ImpactResist) / 100));

		mSkillTabCtrl.ClearHighLight();
		// Slot i shows the card's current skill at index i; a missing skill passes null, which
		// hides that item.
		for(int i = 0; i < mSkillItems.Length; ++i)
		{
			if (card.IsHaveSkill(i)) 
			{
				mSkillItems[i].Set(card.GetCurSkillEx(i), OnSelectSkill);
			} else {
				mSkillItems[i].Set(null, OnSelectSkill);
			}
		}
		
		// Repositioned after items are shown or hidden, so the grid closes the gaps left by hidden
		// items.
		m_SkillGrid.Reposition();
	}
	
	/// <summary>
	/// Passes the selected skill's id to the detail popup; a null skill leaves the popup as it is.
	/// </summary>
	private void OnSelectSkill(Tab_SkillEx skillEx)
	{
		if (skillEx == null) 
		{
			return;
		}
		
		m_SkillDetail.Setup (skillEx.Id);
	}
}
