/*
 * Formats one attribute line of a roguelike card, colouring the base value and appending any bonus
 * above it in a second colour.
 */
using UnityEngine;

public class RoguelikeCardAttrItem : MonoBehaviour {

	public UISprite m_GrowUpIcon;
	public UILabel m_NameLabel;
	public UILabel m_ValueLabel;

	private const string BaseAttrColor = "[46190E]";
	private const string RefixAttrColor = "[C7460F]";

	public void Init (ProtobufPacket._RoguelikeCard card, AttrType type)
	{
		if(card == null)
		{
			return;
		}

		if(m_GrowUpIcon != null)
		{
			m_GrowUpIcon.spriteName = RoguelikeTool.GetRoguelikeCardGrowUpIconName(card, type);
		}
		m_NameLabel.text = Games.Utils.GetAttrName(type);
		
		if(type == AttrType._HP_MAX)
		{
			int baseAttrValue = RoguelikeTool.GetRoguelikeCardAttrValueSelf(card, type);
			// Max HP shows current over maximum, with Health scaled by 10000: max 5000 and Health
			// 8000 give 4000/5000.
			m_ValueLabel.text = string.Format("[c]{0}{1}/{2}[-][/c]", BaseAttrColor, (int)(baseAttrValue * card.Health / 10000f), baseAttrValue);
		}
		else
		{
			int baseAttrValue = RoguelikeTool.GetRoguelikeCardBaseAttrValue(card, type);
			if(type == AttrType.Attack || type == AttrType.Defense || type == AttrType.Speed)
			{
				m_ValueLabel.text = string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, baseAttrValue);
			}
			else if(type == AttrType.CritChance || type == AttrType.CritEffect || type == AttrType.ImpactChance || type == AttrType.ImpactResist)
			{
				// These rates are stored in hundredths of a percent and truncated: 1550 shows as
				// 15%.
				m_ValueLabel.text = string.Format("[c]{0}{1}%[-][/c]", BaseAttrColor, (int)(baseAttrValue/100.0f));
			}
			
			// The bonus is the card's total value minus its base; it is appended only when
			// positive, in the same unit as the base value.
			int refixAttrValue = RoguelikeTool.GetRoguelikeCardAttrValueSelf(card, type) - baseAttrValue;
			if(refixAttrValue > 0)
			{
				if(type == AttrType.Attack || type == AttrType.Defense || type == AttrType.Speed)
				{
					m_ValueLabel.text += string.Format(" [c]{0}+{1}[-][/c]", RefixAttrColor, refixAttrValue);
				}
				else if(type == AttrType.CritChance || type == AttrType.CritEffect || type == AttrType.ImpactChance || type == AttrType.ImpactResist)
				{
					m_ValueLabel.text += string.Format(" [c]{0}+{1}%[-][/c]", RefixAttrColor, (int)(refixAttrValue/100.0f));
				}
			}			
		}
	}
}
