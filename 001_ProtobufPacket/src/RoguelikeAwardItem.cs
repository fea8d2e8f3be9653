/*
 * Shows one floor award: a red point marks one that is reached but unclaimed. Clicking claims it
 * from the server or, before the floor is reached, previews its drops.
 */
using UnityEngine;

public class RoguelikeAwardItem : MonoBehaviour
{

	public GameObject m_RedPoint;
	public GameObject m_GotIcon;
	public UILabel m_FloorLabel;

	//---------------------------------------------------------------------------
	private int m_AwardId = -1;
	private bool m_IsCanGet = false;
	private bool m_IsHaveGot = false;

	//-----------------------------------------------------------------------------
	public void Init(int nAwardId)
	{
		Games.Table.Tab_RoguelikeAward objAward = Games.Table.TableManager.GetRoguelikeAwardByID(nAwardId, 0);
		if(null == objAward)
		{
			return;
		}
		
		// Claimability and claimed state are captured here, so the row must be initialized again
		// to reflect later floor or claim changes.
		m_IsCanGet = (GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor >= objAward.ReqFloor);
		m_IsHaveGot = GameManager.PlayerDataPool.RoguelikeData.IsAwardGot(nAwardId);
		m_RedPoint.SetActive(m_IsCanGet && !m_IsHaveGot);
		m_GotIcon.SetActive(m_IsHaveGot);
		m_FloorLabel.text = StrDictionary.GetDicByID(12892, objAward.ReqFloor);
		m_AwardId = nAwardId;
	}

	//-----------------------------------------------------------------------------
	public void OnItemClick()
	{
		// Claimed awards ignore clicks entirely, including the preview.
		if(m_IsHaveGot)
		{
			return;
		}
		Games.Table.Tab_RoguelikeAward objAward = Games.Table.TableManager.GetRoguelikeAwardByID(m_AwardId, 0);
		if(null == objAward)
		{
			return;
		}

		if(m_IsCanGet)
		{
			CG_ROGUELIKE_AWARD_PAK sendpacket = new CG_ROGUELIKE_AWARD_PAK();
			sendpacket.data.AwardId = m_AwardId;
			sendpacket.SendPacket();
		}
		else
		{
			//预览奖励
			DropPreviewWindow.Show(objAward.DropPreview);
		}
	}
}
