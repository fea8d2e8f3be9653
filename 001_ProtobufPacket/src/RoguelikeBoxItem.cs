/*
 * Shows one treasure-box drop (coins, equipment or card) as a selectable slot that reports its
 * drop index to RoguelikeBoxWindow when clicked. Holding the slot for one second shows equipment
 * tips, through an Invoke that release cancels.
 */
using UnityEngine;
using ProtobufPacket;

public class RoguelikeBoxItem : MonoBehaviour {
	
	public UISprite m_ItemIcon;
	public UILabel m_ItemLabel;
	public GameObject m_ChooseIcon;
	public UISprite m_ColorIcon;
	//-----------------
	private int m_DropIndex = -1;
	/// <summary>
	/// Position of this drop in the player's box drop list, used as the selection key; -1 until
	/// Init stores it.
	/// </summary>
	public int DropIndex
	{
		get
		{
			return m_DropIndex;
		}
	}

	/// <summary>
	/// Table id of the equipment shown, or -1 for coins and cards, which makes a long press do
	/// nothing for them.
	/// </summary>
	private int m_EquipId = -1;

	//-----------------
	public void Init(_RoguelikeDrop drop, int index)
	{
		if(drop == null)
		{
			return;
		}

		if(drop.DropType == (int)RoguelikeBoxDropType.GameMoney)  //金币
		{
			m_ItemLabel.text = StrDictionary.GetDicByID(11093, drop.DropValue);
			m_EquipId = -1;
		}
		else if(drop.DropType == (int)RoguelikeBoxDropType.Equip)  //装备
		{
			Games.Table.Tab_RoguelikeEquip tEquip = Games.Table.TableManager.GetRoguelikeEquipByID(drop.DropValue, 0);
			if(tEquip == null)
			{
				return;
			}
			
			m_ItemIcon.spriteName = tEquip.Icon;
			m_ItemLabel.text = tEquip.Name;
			m_ColorIcon.spriteName = RoguelikeTool.GetRoguelikeEquipColorIcon_Common(tEquip.Rare);
			m_EquipId = drop.DropValue;
		}
		else if(drop.DropType == (int)RoguelikeBoxDropType.Card)        //卡牌
		{
			Games.Table.Tab_Card tCard = Games.Table.TableManager.GetCardByID(drop.DropValue, 0);
			if(tCard == null)
			{
				return;
			}

			// The displayed card name comes from the role attribute row of the card's first step,
			// so both table lookups must succeed for the slot to be filled.
			Games.Table.Tab_RoleBaseAttr tRoleBaseAttr = Games.Table.TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
			if(tRoleBaseAttr == null)
			{
				return;
			}

			AssetManager.SetSprite(m_ItemIcon, tCard.GetLittleAtlasbyIndex(0), tCard.GetLittleIconbyIndex(0));
			m_ItemLabel.text = tRoleBaseAttr.Name;
			m_ColorIcon.spriteName = CardTool.GetColorIconByRare(tCard.Rare);
			m_EquipId = -1;
		}

		m_ChooseIcon.SetActive(false);
		m_DropIndex = index;
	}

	public void OnItemClick()
	{
		if(RoguelikeBoxWindow.Instance != null)
		{
			RoguelikeBoxWindow.Instance.HandleBoxItemClick(m_DropIndex);
		}
	}

	public void UpdateChoose(bool bChoose)
	{
		m_ChooseIcon.SetActive(bChoose);
	}

	//-------------------------------------------------------------------------
	public void OnItemPress()
	{
		Invoke("OnItemLongPress", 1f);
	}

	public void OnItemRelease()
	{
		CancelInvoke("OnItemLongPress");
	}
	
	void OnItemLongPress()
	{
		if(m_EquipId == -1)
		{
			return;
		}

		if(RoguelikeController.Instance != null)
		{
			RoguelikeController.Instance.HandleShowEquipTips(m_EquipId);
		}
	}
}
