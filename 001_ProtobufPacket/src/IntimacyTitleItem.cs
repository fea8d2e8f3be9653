/*
 * One row in the title list. It shows the title name for the card and marks the row when it is the
 * picker's selection or the card's active title. It sets state 0 for an unlocked title and 1 for a
 * locked one, and a click hands the id to the picker. The red point is hidden on each Init, even
 * when no card is given.
 */
using Games.GlobeDefine;
using UnityEngine;

public class IntimacyTitleItem : MonoBehaviour 
{
	public UILabel m_Titlelbl;
	public GameObject m_RedPoint;
	public StateGroup m_State;
	public GameObject m_ChooseObj;
	public GameObject m_IsUseObj;

	private int m_TitleID;

	public void Init(int titleID,Card nCard)
	{
		m_RedPoint.SetActive (false);
		if (nCard == null)
		{
			return;
		}
		m_TitleID = titleID;
		m_Titlelbl.text = IntimacyTools.GetIntimacyTitleName (nCard.CardId, m_TitleID);
		if(UIControllerBase<IntimacyTitle>.Instance() != null)
		{
			m_ChooseObj.SetActive(UIControllerBase<IntimacyTitle>.Instance().CurSelectTitle == titleID);
		}
		m_IsUseObj.SetActive (m_TitleID == nCard.Intimacy.ActivateIntimacyTitle);

		if(nCard.Intimacy.IsUnLockTitle(m_TitleID))
		{
			m_State.ChangeState(0);
		}
		else
		{
			m_State.ChangeState(1);
		}
	}

	public void OnClickItem()
	{
		if(UIControllerBase<IntimacyTitle>.Instance() != null)
		{
			UIControllerBase<IntimacyTitle>.Instance().HandleOnItemClick(m_TitleID);
		}
	}
}
