/*
 * One level entry in the preview strip. It shows the level, sets state 0 when the intimacy
 * screen's card has reached that level and 1 when it has not, and shows a marker when the entry
 * matches the preview's chosen level. A click passes the level back to the preview.
 */
using UnityEngine;

public class IntimacyPreviewItem : MonoBehaviour 
{
	public StateGroup m_State;
	public UILabel m_IntimacyLevelLabel;
	public GameObject m_ChooseObj;

	private int m_Level;

	public void Init(int level)
	{
		m_Level = level;
		m_IntimacyLevelLabel.text = StrDictionary.GetDicByID (6975, level);

		if(UIControllerBase<IntimacyController>.Instance() != null &&
		   UIControllerBase<IntimacyController>.Instance().Card != null)
		{
			Card mCard = UIControllerBase<IntimacyController>.Instance().Card;
			if(mCard.Intimacy.IntimacyLevel >= level)
			{
				m_State.ChangeState(0);
			}
			else
			{
				m_State.ChangeState(1);
			}
		}

		if(UIControllerBase<IntimacyPreview>.Instance() != null)
		{
			m_ChooseObj.SetActive(UIControllerBase<IntimacyPreview>.Instance().CurLevel == m_Level);
		}
	}

	public void OnClickItem()
	{
		if(UIControllerBase<IntimacyPreview>.Instance() != null)
		{
			UIControllerBase<IntimacyPreview>.Instance().HandleOnItemClick(m_Level);
		}
	}
}
