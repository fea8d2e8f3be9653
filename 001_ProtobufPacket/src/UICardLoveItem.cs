/*
 * Shows one card love bond. The player's own card is on the left and the partner's card, rebuilt
 * from proto data, is on the right, along with both players' names, the bond name and the current
 * level marker. Check opens the level tips panel. Delete goes through two confirm boxes before a
 * delete packet is sent, and clicking either card opens its detail window.
 */
using UnityEngine;
using ProtobufPacket;

// 单个卡牌好感界面
public class UICardLoveItem : MonoBehaviour
{
	public CardBagItemLogic m_CardLeft;
	public CardBagItemLogic m_CardRight;
	public UILabel m_NameLabel;
	public GameObject[] m_LevelObj;
	public UILabel m_NameLeft;
	public UILabel m_NameRight;

	_DBCardLove m_CardLove = null;
	Card m_CardOther = null;
	
	// 初始化卡牌显示
	public void Init(_DBCardLove cardLove)
	{
		m_CardLove = cardLove;
		// The partner card exists only in the bond data, so a local Card is built from it, both
		// for display and for its name in the delete prompt.
		m_CardOther = new Card();
		m_CardOther.BuildFromProtoCard(cardLove.CardInfoOther, GC_CARD_UPDATE.UPDATETYPE.NONE);

		m_NameLabel.text = cardLove.name;
		m_NameLeft.text = LoginData.user.name;
		m_NameRight.text = cardLove.UserInfoOther.Name;

		m_CardLeft.InitNormal(GameManager.PlayerDataPool.PlayerCardBag.GetCard(cardLove.CardGuidSelf), false, CardBagItemLogic.ItemType.CardLove);
		m_CardRight.InitNormal(m_CardOther, false, CardBagItemLogic.ItemType.CardLove);

		// 初始化当前的羁绊等级
		SetCardLevel(cardLove.Level);

		m_CardLeft.OnChoose = OnCardClick;
		m_CardRight.OnChoose = OnCardClick;
	}

	void SetCardLevel(int nLevel)
	{
		for (int i = 0; i < m_LevelObj.Length; i++)
		{
			if (m_LevelObj[i] == null)
			{
				continue;
			}

			// Only the marker whose index equals the level is shown; for example, level 2 shows
			// m_LevelObj[2].
			m_LevelObj[i].SetActive(i == nLevel);
		}
	}

	// 查看
	public void OnClickCheck()
	{
		if (m_CardLove == null)
		{
			return;
		}

		UIManager.ShowUI(UIInfo.CardPredestinedLoveTips, (bool bSuccess, object param) =>
		{
			if (UICardLoveTips.Instance() != null)
			{
				UICardLoveTips.Instance().Init(m_CardLove.Level);
			}
		});
	}

	// 删除
	public void OnDelete()
	{
		if (m_CardLove == null || m_CardLove.UserInfoOther == null)
		{
			return;
		}

        string szCardName = m_CardOther.GetName();
		string szContent = StrDictionary.GetClientDictionaryString("#{6652}", m_CardLove.UserInfoOther.Name, szCardName, m_CardLove.name);

		MessageBoxController.OpenOKCancel(szContent, string.Empty, ConfirmDelete, null);
	}

	/// <summary>
	/// This is the second confirmation, and only its OK button reaches DoDelete.
	/// </summary>
	public void ConfirmDelete()
	{
		MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(6730), string.Empty, DoDelete, null);
	}

	// 真正删除
	public void DoDelete()
	{
		if (m_CardLove == null)
		{
			return;
		}

        CG_CARD_PREDESTINED_LOVE_PAK packet = new CG_CARD_PREDESTINED_LOVE_PAK();

        packet.data.OPType = 17;
		packet.data.CardGuid = m_CardLove.CardGuidSelf;
		packet.data.CardGuidOther = m_CardLove.CardInfoOther.Guid;
		// The packet carries both card guids; this method itself changes no local bond data.
		packet.SendPacket();
	}

    public void OnCardClick( CardBagItemLogic item)
    {
        if (item == null)
        {
            return;
        }

        if (item.Card == null)
            return;

        CardDynamicInfoWindow.Show(item.Card, null);
    }
}
