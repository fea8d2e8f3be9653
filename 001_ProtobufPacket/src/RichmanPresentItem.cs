/*
 * Fills one present row from either an in-game relation or a platform account role, and sends the
 * present request when its button is clicked. Each Init overload writes the shared head, level and
 * name widgets and tints the present button cyan when RichmanData already records a present for
 * that Guid or OpenId. It then stores its source and sets the other field to null. OnPresentClick
 * reads whichever field is set, so the row sends by Guid after the first overload and by OpenId
 * after the second.
 */
using UnityEngine;

/// <summary>
/// One row in the dice-present list, bound either to an in-elvilix (Relation) or to a QQ/WeChat
/// platform friend (_AccountRole); at most one of the two is kept.
/// </summary>
public class RichmanPresentItem : MonoBehaviour
{
	public UITexture m_HeadTexture;
	public UISprite m_HeadIcon;
	public UILabel m_LevelLabel;
	public UILabel m_NameLabel;
	public UISprite m_PresentBtnIcon;
	public UISprite m_DiceIcon;
	public UISprite m_DiceColorIcon;

	//------------------------------------------------------------------------------
	private Relation m_Relation;
	private ProtobufPacket._AccountRole m_AccountRole;

	//------------------------------------------------------------------------------
	public void Init(Relation relation)
	{
		if (relation == null)
		{
			return;
		}
		// If the configured dice item has no table row, the method returns before touching any
		// widget, so a reused row keeps its previous content and source.
		Games.Table.Tab_Item objRichmanDice = Games.Table.TableManager.GetItemByID(Games.GlobeDefine.GlobeVar._GameConfig.m_nRichmanDiceItemId, 0);
		if(null == objRichmanDice)
		{
			return;
		}

		LoadTextureController.LoadTexture(relation.Icon, LoadTextureController.BucketType.Head,  m_HeadTexture, m_HeadIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
		m_LevelLabel.text = relation.Level.ToString();
		m_NameLabel.text = relation.Name;
		m_PresentBtnIcon.color = (GameManager.PlayerDataPool.RichmanData.IsHavePresentGuid(relation.Guid) ? Color.cyan : Color.white);
		AssetManager.SetSprite(m_DiceIcon, objRichmanDice.Atlas, objRichmanDice.Icon);
		m_DiceColorIcon.spriteName = Games.Utils.GetColorIcon(objRichmanDice.Color);

		m_Relation = relation;
		m_AccountRole = null;
	}

	public void Init(Msdk.PersonInfo personInfo, ProtobufPacket._AccountRole accountRole)
	{
		if(null == LoginData.user ||null == personInfo ||
		   null == accountRole)
		{
			return;
		}

		LoadTextureController.LoadTexture(accountRole.Icon, LoadTextureController.BucketType.Head,  m_HeadTexture, m_HeadIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
		m_LevelLabel.text = accountRole.Level.ToString();
		// The player's own account gets the player's nickname and login name; any other role pairs
		// the friend's platform nickname with the role name in the same formatted string.
		if(accountRole.Guid == LoginData.user.guid)
		{
			//玩家是自己
			if(GameManager.PlayerDataPool.m_MsdkData != null)
			{
				m_NameLabel.text = StrDictionary.GetDicByID(10319, GameManager.PlayerDataPool.m_MsdkData.GetMyNickName(), LoginData.user.name);
			}
		}
		else
		{
			m_NameLabel.text = StrDictionary.GetDicByID(10319, personInfo.nickName, accountRole.RoleName);
		}
		m_PresentBtnIcon.color = (GameManager.PlayerDataPool.RichmanData.IsHavePresentOpenId(accountRole.OpenId) ? Color.cyan : Color.white);

		m_Relation = null;
		m_AccountRole = accountRole;
	}
	
	//-----------------------------------------------------------------------------------
	public void OnLoadTextureFinish(bool bSucc, string textureName)
	{
		// Unity's overloaded equality treats a destroyed component as null, so a callback that
		// arrives after the row is gone returns here.
		if(this == null)
		{
			return;
		}
		if(m_HeadTexture == null)
		{
			return;
		}
		m_HeadIcon.gameObject.SetActive(false);
	}

	public void OnPresentClick()
	{
		if(m_Relation != null)
		{
			CG_RICHMAN_PRESENT_PAK sendpacket = new CG_RICHMAN_PRESENT_PAK();
			sendpacket.data.Guid = m_Relation.Guid;
			sendpacket.SendPacket();
		}
		else if(m_AccountRole != null)
		{
			CG_RICHMAN_PRESENT_PAK sendpacket = new CG_RICHMAN_PRESENT_PAK();
			sendpacket.data.OpenId = m_AccountRole.OpenId;
			if(GameManager.PlayerDataPool.m_MsdkData != null)
			{
				sendpacket.data.MyNickName = GameManager.PlayerDataPool.m_MsdkData.GetMyNickName();
			}
			sendpacket.SendPacket();
		}
	}
}
