/*
 * Shows the box choice window with one slot each for coins, equipment and card, and keeps the drop
 * index the player picked. After a confirmation box it sends that index to the server.
 * HandleRoguelikeBoxChoose closes the window, and OnDisable then clears the instance and the
 * choice.
 */
using UnityEngine;

public class RoguelikeBoxWindow : MonoBehaviour {
	
	public RoguelikeBoxItem m_EquipItem;
	public RoguelikeBoxItem m_CardItem;
	public RoguelikeBoxItem m_CoinItem;

	private static RoguelikeBoxWindow m_Instance = null;
	private int m_ChooseIndex = -1;
	//---------------------------------------------------------------------------
	public static RoguelikeBoxWindow Instance
	{
		get
		{
			return m_Instance;
		}
	}
	//-------------------------------------------------------------------------------
	void OnEnable()
	{
		m_Instance = this;
		for(int i=0; i<GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.BoxDropList.Count; i++)
		{
			ProtobufPacket._RoguelikeDrop drop = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.BoxDropList[i];
			if(drop == null)
			{
				continue;
			}
			// Each drop goes to the slot for its type along with its list position, so a later
			// drop of the same type initializes that slot again.
			if(drop.DropType == (int)RoguelikeBoxDropType.GameMoney)
			{
				m_CoinItem.Init(drop, i);
			}
			else if(drop.DropType == (int)RoguelikeBoxDropType.Equip)
			{
				m_EquipItem.Init(drop, i);
			}
			else if(drop.DropType == (int)RoguelikeBoxDropType.Card)
			{
				m_CardItem.Init(drop, i);
			}
		}
	}

	void OnDisable()
	{
		m_Instance = null;
		m_ChooseIndex = -1;
	}

	//------------------------------------------------------------------------
	public void HandleBoxItemClick(int index)
	{
		// Each slot compares its own drop index with the clicked one, so only matching slots stay
		// highlighted.
		m_CoinItem.UpdateChoose(m_CoinItem.DropIndex == index);
		m_EquipItem.UpdateChoose(m_EquipItem.DropIndex == index);
		m_CardItem.UpdateChoose(m_CardItem.DropIndex == index);
		m_ChooseIndex = index;
	}

	public void OnOKClick()
	{
		// -1 means nothing has been picked yet, so a notice is shown instead of the confirmation.
		if(m_ChooseIndex == -1)
		{
			Games.Utils.CenterNotice(10784, false);
			return;
		}
		MessageBoxController.OpenOKCancel(10785, -1, ChooseOK);
	}

	void ChooseOK()
	{
		CG_ROGUELIKE_BOX_CHOOSE_PAK sendpacket = new CG_ROGUELIKE_BOX_CHOOSE_PAK();
		sendpacket.data.DropIndex = m_ChooseIndex;
		sendpacket.SendPacket();
	}

	public void HandleRoguelikeBoxChoose()
	{
		gameObject.SetActive(false);
	}

}
