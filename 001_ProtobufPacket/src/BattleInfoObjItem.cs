/*
 * Role row in the battle inspector. It keeps the role's sync data and labels the row with the
 * role's table name and side. On click it highlights itself and hands itself to
 * BattleInfoController for the detail list.
 */
using UnityEngine;

public class BattleInfoObjItem : MonoBehaviour
{
	public UILabel	m_ObjName;
	public GameObject	m_On;
	public GameObject	m_Off;

	public ProtobufPacket.RoleSync	m_Data;

	void	OnEnable()
	{
		// Rows start unselected each time they are shown.
		OnSelect(false);
	}

	public void		Init(ProtobufPacket.RoleSync sync)
	{
		if(sync == null)
		{
			return;
		}

		m_Data = sync;

		var tabRole = Games.Table.TableManager.GetRoleBaseAttrByID(sync.roleBaseID, 0);
		if(tabRole != null && null != BattleController.CurBattleController)
		{
			// Side is compared with the current battle's OurSide. With no table row or no battle,
			// the label keeps its previous text.
			m_ObjName.text = tabRole.Name + ((sync.side == (int)BattleController.CurBattleController.OurSide)?"（我方）":"(敌方)");
		}
	}

	public  void	OnClick()
	{
		OnSelect(true);

		if(null != BattleInfoController.Instance())
		{
			BattleInfoController.Instance().SelectObj(this);
		}
	}
	
	public  void	OnSelect(bool bSelect)
	{
		m_On.SetActive(bSelect);
		m_Off.SetActive(!bSelect);
	}
}
