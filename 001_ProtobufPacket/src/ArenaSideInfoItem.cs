/*
 * Fills one player's panel before an arena battle: hero paint, name, head frame, level, head image
 * and the card slots. Each card is built from its proto data into a temporary Card and passed to
 * its slot's InitArenaBattleStart.
 */
using UnityEngine;
using ProtobufPacket;
using HelperType;

public class ArenaSideInfoItem : MonoBehaviour 
{
	public PaintNormalizer m_HeroPaint;
	public UILabel m_NameLabel;
	public UISprite m_HeadIcon;
	public UITexture m_HeadTexture;
    public UISprite m_HeadFrame;
	public UILabel m_LevelLabel;
	public CardBagItemLogic[] m_CardItem;

	private _ArenaSideInfo m_SideFinish;

	public void Init(_ArenaSideInfo info)
	{
		if (info == null)
		{
			return;
		}

		m_SideFinish = info;

		m_HeroPaint.Setup(info.HeroCharModel);

		m_NameLabel.text	= info.PlayerName;
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, info.PlayerHeadFrame);
		m_LevelLabel.text	= info.PlayerLevel.ToString();

		LoadTextureController.LoadTexture(info.PlayerHead, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);

		// Walks only as far as both the card list and the slot array reach; null cards are skipped
		// without touching their slot.
		for (int i = 0; i < info.UseCard.Count && i < m_CardItem.Length; i++)
		{
			if (info.UseCard[i] == null)
			{
				continue;
			}

			m_CardItem[i].gameObject.SetActive(true);

            Card tempCard = new Card();
            tempCard.BuildFromProtoCard(info.UseCard[i], GC_CARD_UPDATE.UPDATETYPE.NONE);
			m_CardItem[i].InitArenaBattleStart(tempCard);
		}

		// Hides the slots past the card count; with 2 cards and 4 slots, slots 2 and 3 are hidden.
		// If there are at least as many cards as slots, this loop does not run.
		for(int i = info.UseCard.Count; i < m_CardItem.Length; i++)
		{
			m_CardItem[i].gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Same texture callback as the other items: a destroyed component compares equal to null and
	/// is left alone.
	/// </summary>
	private void OnLoadTextureFinish(bool bSucc, string textureName)
	{
		if (this == null)
		{
			return;
		}

		if (m_HeadTexture == null)
		{
			return;
		}

		m_HeadIcon.gameObject.SetActive(false);
	}
}
