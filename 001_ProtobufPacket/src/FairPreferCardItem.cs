using UnityEngine;

using Games.Table;

/// <summary>
/// One selectable card on the prefer-card screen. Init takes the card id from the packet's range
/// entry and reads the card's Position field. From it, Init builds the asset folder for the name,
/// picture and title sprites, and also shows the name of the first magic listed for the card. A
/// click reports CardId to the controller, which calls UpdateChoose on every item so that only the
/// matching one is ticked.
/// </summary>
public class FairPreferCardItem : MonoBehaviour
{
	
	public UI2DSprite m_PicSprite;
	public UI2DSprite m_NameStingSprite;
	public UI2DSprite m_NameSprite;
	public UISprite m_BtnTick;
	public UILabel m_MagicLabel;
	
	private int m_CardId;
	private int m_Position;
	
	public int CardId { get { return m_CardId; } }
	
	public void Init(ProtobufPacket._FairPreferCardRange pData)
	{
		if(pData == null)
		{
		    return;
		}
		
		m_CardId = pData.PreferCardId;
		Tab_Card tCard = TableManager.GetCardByID(m_CardId, 0);
		// An unknown card still stores its id, so clicks report it, but the visuals stay as the
		// last Init left them.
		if(tCard == null)
		{
			return;
		}
		m_Position = tCard.Position;
		
		UpdateChoose(false);
	    string strName = StrDictionary.GetDicByID(8790, new object[]{tCard.Name});
		// Only the first character of the formatted string names the sprite file; an empty string
		// clears the name sprite.
		if(strName.Length > 0)
		{
		    m_NameSprite.sprite2D = Res2DManager.getInstance().LoadSprite("UI3D/CardColection/" + m_Position.ToString() + "/" + strName[0].ToString());
		}
		else
		{
		    m_NameSprite.sprite2D = null;
		}
		m_NameSprite.MakePixelPerfect();
		
		{
			m_PicSprite.sprite2D = Res2DManager.getInstance().LoadSprite("UI3D/CardColection/" + m_Position.ToString() + "/Chibi");
			m_PicSprite.MakePixelPerfect();
			// The picture is shrunk to 36% of its native width at a fixed height of 60 and moved
			// onto the name sprite's position.
			m_PicSprite.width = (int)(m_PicSprite.width * 0.36f);
			m_PicSprite.height = 60;
			m_PicSprite.transform.localPosition = m_NameSprite.transform.localPosition;
		}

		m_NameStingSprite.sprite2D = Res2DManager.getInstance().LoadSprite("UI3D/CardColection/" + m_Position.ToString() + "/Fair_KAKA_Title");
		m_NameStingSprite.MakePixelPerfect();
		
		// The label stays empty when no magic is listed or the first id is missing from the magic
		// table.
		if(pData.PreferCardMagicId != null && pData.PreferCardMagicId.Count > 0)
		{
			Tab_FairMagic tMagic = TableManager.GetFairMagicByID(pData.PreferCardMagicId[0], 0);
			if(tMagic != null)
			{
			    m_MagicLabel.text = tMagic.Name;
			}
			else
			{
				m_MagicLabel.text = string.Empty;
			}
		}
		else
		{
			m_MagicLabel.text = string.Empty;
		}
		
	}
	
	public void UpdateChoose(bool bChoose)
	{
		m_BtnTick.spriteName = bChoose ? "ActivitiesCommon_58" : "ActivitiesCommon_59";
	}
	
	public void OnItemClick()
	{
	    if(FairController.Instance != null)
		{
			FairController.Instance.HandlePreferCardClick(CardId);
		}
	}
	
}
