/// <summary>
/// Lists one card's skins, lets the player select one to preview, and sends buy and equip requests
/// for it. OnEnable registers the static instance, resolves the card through CardInfoWindow and
/// calls InitSkinList. InitSkinList filters and sorts the skin table into m_SkinInfoList, pads it,
/// sizes the list controller and selects a starting skin. The controller fills cells through
/// OnUpdateSkinItem, and HandleItemClick refreshes the access text, the buttons and the cell marks.
/// OnDisable clears the instance, card, list and choice.
/// </summary>
public class CardSkinWindow : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// One grid entry: a skin id (-1 for a padding slot) and whether this card owns the skin.
	/// </summary>
	private class SkinInfo
	{
		public int m_SkinId = -1;

		public bool m_IsHave;

		public SkinInfo(int nSkinId, bool bHave)
		{
			this.m_SkinId = nSkinId;
			this.m_IsHave = bHave;
		}
	}

	/// <summary>
	/// Set in OnEnable and cleared in OnDisable, so cells and other windows see null whenever this
	/// window is inactive.
	/// </summary>
	private static CardSkinWindow m_Instance;

	/// <summary>
	/// Looked up in the card bag by the guid from CardInfoWindow. It is cleared on disable, so the
	/// next OnEnable fetches it again.
	/// </summary>
	private Card m_Card;

	private System.Collections.Generic.List<CardSkinWindow.SkinInfo> m_SkinInfoList = new System.Collections.Generic.List<CardSkinWindow.SkinInfo>();

	/// <summary>
	/// HandleItemClick sets this to null before searching, so it stays null when the id is not in
	/// the list.
	/// </summary>
	private CardSkinWindow.SkinInfo m_ChooseSkinInfo;

	public ListWrapController m_ItemWrap;

	public UILabel m_AccessDescLabel;

	public UnityEngine.GameObject m_BuyObject;

	public UnityEngine.GameObject m_GoObject;

	public UISprite m_CostIcon;

	public UILabel m_CostLabel;

	public UnityEngine.GameObject m_EquipedObject;

	public UnityEngine.GameObject m_ReplaceObject;

	public UnityEngine.GameObject m_NoGetObject;

	public UnityEngine.GameObject m_SkinContent;

	public UISprite m_ColorBtnIcon;

	public UnityEngine.GameObject m_ColorContent;

	/// <summary>
	/// Static, so the choice between the skin and colour panels survives closing and reopening;
	/// true shows the skin panel.
	/// </summary>
	public static bool m_CurShowSkin = true;

	private const int ItemCountPage = 6;

	private const int ItemCountRow = 3;

	public static CardSkinWindow Instance
	{
		get
		{
			return CardSkinWindow.m_Instance;
		}
	}

	public Card Card
	{
		get
		{
			return this.m_Card;
		}
	}

	private void OnEnable()
	{
		CardSkinWindow.m_Instance = this;
		if (this.m_Card == null && CardInfoWindow.Instance != null && CardInfoWindow.Instance.Card != null)
		{
			this.m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardInfoWindow.Instance.Card.Guid, true);
		}
		this.InitSkinList();
		this.UpdateColorBtnDisable();
		this.UpdateSkinColorShow();
	}

	private void InitSkinList()
	{
		if (this.m_Card == null)
		{
			return;
		}
		this.m_SkinInfoList.Clear();
		// Each table key maps to a list of rows, and only the first row of each list is
		// considered.
		System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Games.Table.Tab_CardSkinData>> allCardSkinData = Games.Table.TableManager.GetCardSkinData();
		foreach (System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<Games.Table.Tab_CardSkinData>> current in allCardSkinData)
		{
			if (current.Value != null && current.Value.Count >= 1)
			{
				Games.Table.Tab_CardSkinData data = current.Value[0];
				if (data != default(Games.Table.Tab_CardSkinData))
				{
					// A skin hidden from the client still appears once owned. This check passes a
					// fixed value as the guid, while m_IsHave below uses this card's guid.
					if (data.ShowInClient == 1 || GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardSkin(data.Id, 18446744073709551615uL))
					{
						// A ShowPlatform of zero or less shows the skin on every platform;
						// otherwise it must equal the current platform id.
						if (data.ShowPlatform <= 0 || GameManager.SystemPlatId == data.ShowPlatform)
						{
							if (data.CardId == this.m_Card.CardId)
							{
								this.m_SkinInfoList.Add(new CardSkinWindow.SkinInfo(data.Id, GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardSkin(data.Id, this.m_Card.Guid)));
							}
						}
					}
				}
			}
		}
		// Owned skins come first, then ascending ShowSort, then ascending id, and entries without
		// a table row go last. Example: owned id 5 with ShowSort 2 and unowned id 3 with ShowSort
		// 1 sort as 5, 3, because ownership is compared first.
		this.m_SkinInfoList.Sort(delegate(CardSkinWindow.SkinInfo a, CardSkinWindow.SkinInfo b)
		{
			if (a == null)
			{
				return 1;
			}
			if (b == null)
			{
				return -1;
			}
			Games.Table.Tab_CardSkinData cardSkinDataByID = Games.Table.TableManager.GetCardSkinDataByID(a.m_SkinId, 0);
			if (cardSkinDataByID == default(Games.Table.Tab_CardSkinData))
			{
				return 1;
			}
			Games.Table.Tab_CardSkinData cardSkinDataByID2 = Games.Table.TableManager.GetCardSkinDataByID(b.m_SkinId, 0);
			if (cardSkinDataByID2 == default(Games.Table.Tab_CardSkinData))
			{
				return -1;
			}
			if (a.m_IsHave && !b.m_IsHave)
			{
				return -1;
			}
			if (!a.m_IsHave && b.m_IsHave)
			{
				return 1;
			}
			if (cardSkinDataByID.ShowSort < cardSkinDataByID2.ShowSort)
			{
				return -1;
			}
			if (cardSkinDataByID.ShowSort > cardSkinDataByID2.ShowSort)
			{
				return 1;
			}
			if (a.m_SkinId < b.m_SkinId)
			{
				return -1;
			}
			if (a.m_SkinId > b.m_SkinId)
			{
				return 1;
			}
			return 0;
		});
		// Runs after the sort, so empty slots trail the real skins. It pads until the count is a
		// multiple of three and at least six: 0 skins give 6 entries, 4 give 6, and 7 give 9.
		while (this.m_SkinInfoList.Count % 3 != 0 || this.m_SkinInfoList.Count < 6)
		{
			this.m_SkinInfoList.Add(new CardSkinWindow.SkinInfo(-1, false));
		}
		this.m_ItemWrap.InitList(this.m_SkinInfoList.Count, new ListWrapController.OnUpdateItem(this.OnUpdateSkinItem), true);
		// Prefers the skin CardInfoWindow is previewing, otherwise the one the card wears. A
		// rebuild after a purchase or an equip therefore keeps the previewed skin selected.
		if (this.m_SkinInfoList.Count > 0)
		{
			if (CardInfoWindow.Instance != null && CardInfoWindow.Instance.PreviewSkinId != -1)
			{
				this.HandleItemClick(CardInfoWindow.Instance.PreviewSkinId);
			}
			else
			{
				this.HandleItemClick(this.m_Card.CurSkinId);
			}
		}
	}

	/// <summary>
	/// The index maps straight into m_SkinInfoList. Out-of-range indexes and objects without a
	/// CardSkinItem are skipped.
	/// </summary>
	private void OnUpdateSkinItem(UnityEngine.GameObject item, int index)
	{
		if (item == null)
		{
			return;
		}
		if (index < 0 || index >= this.m_SkinInfoList.Count)
		{
			return;
		}
		if (this.m_SkinInfoList[index] == null)
		{
			return;
		}
		CardSkinItem component = item.GetComponent<CardSkinItem>();
		if (component == null)
		{
			return;
		}
		component.Init(this.m_SkinInfoList[index].m_SkinId, this.m_SkinInfoList[index].m_IsHave);
	}

	private void OnDisable()
	{
		CardSkinWindow.m_Instance = null;
		this.m_Card = null;
		this.m_SkinInfoList.Clear();
		this.m_ChooseSkinInfo = null;
	}

	/// <summary>
	/// Selects a skin by id and refreshes the detail area. If the id is not in m_SkinInfoList, the
	/// call only clears the choice.
	/// </summary>
	public void HandleItemClick(int nSkinId)
	{
		this.m_ChooseSkinInfo = null;
		for (int i = 0; i < this.m_SkinInfoList.Count; i++)
		{
			if (this.m_SkinInfoList[i] != null && this.m_SkinInfoList[i].m_SkinId == nSkinId)
			{
				this.m_ChooseSkinInfo = this.m_SkinInfoList[i];
				break;
			}
		}
		if (this.m_ChooseSkinInfo == null)
		{
			return;
		}
		Games.Table.Tab_CardSkinData cardSkinDataByID = Games.Table.TableManager.GetCardSkinDataByID(this.m_ChooseSkinInfo.m_SkinId, 0);
		if (cardSkinDataByID == default(Games.Table.Tab_CardSkinData))
		{
			return;
		}
		if (this.m_Card == null)
		{
			return;
		}
		// IsDefault takes priority over AccessType. Type 4 shows the row's own AccessDesc, and any
		// other type leaves the label's previous text.
		if (cardSkinDataByID.IsDefault == 1)
		{
			this.m_AccessDescLabel.text = StrDictionary.GetDicByID(6231);
		}
		else if (cardSkinDataByID.AccessType == 1)
		{
			this.m_AccessDescLabel.text = StrDictionary.GetDicByID(6232);
		}
		else if (cardSkinDataByID.AccessType == 2)
		{
			this.m_AccessDescLabel.text = StrDictionary.GetDicByID(8253);
		}
		else if (cardSkinDataByID.AccessType == 3)
		{
			this.m_AccessDescLabel.text = StrDictionary.GetDicByID(8249);
		}
        else if (cardSkinDataByID.AccessType == 4)
        {
            this.m_AccessDescLabel.text = cardSkinDataByID.AccessDesc;
        }
		// The worn skin shows the equipped state, and any other owned skin shows the replace
		// button.
		if (this.m_ChooseSkinInfo.m_SkinId == this.m_Card.CurSkinId)
		{
			this.m_EquipedObject.SetActive(true);
			this.m_ReplaceObject.SetActive(false);
			this.m_NoGetObject.SetActive(false);
			this.m_GoObject.SetActive(false);
		}
		else if (this.m_ChooseSkinInfo.m_IsHave)
		{
			this.m_EquipedObject.SetActive(false);
			this.m_ReplaceObject.SetActive(true);
			this.m_NoGetObject.SetActive(false);
			this.m_GoObject.SetActive(false);
		}
		else
		{
			this.m_EquipedObject.SetActive(false);
			this.m_ReplaceObject.SetActive(false);
			// Among unowned skins, default skins and types 1 and 4 show the not-obtained state,
			// and types 2 and 3 show the go button. Other types leave both objects as they were.
			if (cardSkinDataByID.IsDefault == 1)
			{
				this.m_NoGetObject.SetActive(true);
				this.m_GoObject.SetActive(false);
			}
			else if (cardSkinDataByID.AccessType == 1)
			{
				this.m_NoGetObject.SetActive(true);
				this.m_GoObject.SetActive(false);
			}
			else if (cardSkinDataByID.AccessType == 2)
			{
				this.m_NoGetObject.SetActive(false);
				this.m_GoObject.SetActive(true);
			}
			else if (cardSkinDataByID.AccessType == 3)
			{
				this.m_NoGetObject.SetActive(false);
				this.m_GoObject.SetActive(true);
			}
            else if (cardSkinDataByID.AccessType == 4)
            {
                this.m_NoGetObject.SetActive(true);
                this.m_GoObject.SetActive(false);
            }
		}
		// Only the currently active cells under the list controller get their mark updated.
		CardSkinItem[] componentsInChildren = ((UnityEngine.Component)this.m_ItemWrap).GetComponentsInChildren<CardSkinItem>();
		for (int j = 0; j < componentsInChildren.Length; j++)
		{
			componentsInChildren[j].UpdateChoose(componentsInChildren[j].SkinId == this.m_ChooseSkinInfo.m_SkinId);
		}
		if (CardInfoWindow.Instance != null)
		{
			// Sends the selection to CardInfoWindow as a preview, then refreshes the colour
			// button, because the previewed model decides whether dyeing is available.
			CardInfoWindow.Instance.HandleSkinPreview(this.m_ChooseSkinInfo.m_SkinId);
		}
		this.UpdateColorBtnDisable();
	}

	public void OnBuyClick()
	{
		if (this.m_Card == null)
		{
			return;
		}
		if (this.m_ChooseSkinInfo == null)
		{
			return;
		}
		Games.Table.Tab_CardSkinData cardSkinDataByID = Games.Table.TableManager.GetCardSkinDataByID(this.m_ChooseSkinInfo.m_SkinId, 0);
		if (cardSkinDataByID == default(Games.Table.Tab_CardSkinData))
		{
			return;
		}
		// Buying goes through the appearance shop; this handler sends no packet itself.
		ShopController.OpenAppearanceShop(0, this.m_ChooseSkinInfo.m_SkinId);
	}

	private void BuyOK()
	{
		if (this.m_ChooseSkinInfo == null)
		{
			return;
		}
		Games.Table.Tab_CardSkinData cardSkinDataByID = Games.Table.TableManager.GetCardSkinDataByID(this.m_ChooseSkinInfo.m_SkinId, 0);
		if (cardSkinDataByID == default(Games.Table.Tab_CardSkinData))
		{
			return;
		}
		// Type 2 skins first show a recharge prompt with the table price and SendBuy passed as its
		// callback; other types send at once.
		if (cardSkinDataByID.AccessType == 2)
		{
			RechargeTipContorller.ShowTips(Games.GlobeDefine.RechargeTipType.CardSkin, this.m_ChooseSkinInfo.m_SkinId, cardSkinDataByID.Price, false, new System.Action(this.SendBuy), true, true);
		}
		else
		{
			this.SendBuy();
		}
	}

	private void SendBuy()
	{
		if (this.m_Card == null || this.m_ChooseSkinInfo == null)
		{
			return;
		}
		CG_CARD_SKIN_BUY_PAK cG_CARD_SKIN_BUY_PAK = new CG_CARD_SKIN_BUY_PAK();
		cG_CARD_SKIN_BUY_PAK.data.SkinId = this.m_ChooseSkinInfo.m_SkinId;
		cG_CARD_SKIN_BUY_PAK.data.CardGuid = this.m_Card.Guid;
		cG_CARD_SKIN_BUY_PAK.SendPacket();
	}

	public void OnReplaceClick()
	{
		if (this.m_Card == null || this.m_ChooseSkinInfo == null)
		{
			return;
		}
		if (!this.m_ChooseSkinInfo.m_IsHave)
		{
			return;
		}
		CG_CARD_SKIN_CHANGE_PAK cG_CARD_SKIN_CHANGE_PAK = new CG_CARD_SKIN_CHANGE_PAK();
		cG_CARD_SKIN_CHANGE_PAK.data.CardGuid = this.m_Card.Guid;
		cG_CARD_SKIN_CHANGE_PAK.data.SkinId = this.m_ChooseSkinInfo.m_SkinId;
		cG_CARD_SKIN_CHANGE_PAK.SendPacket();
		// After the equip request, reapplies the dye colour stored in player preferences for this
		// skin; -1 means none is stored, so nothing is sent.
		int currSkinDyeColor = PlayerPreferenceData.GetCurrSkinDyeColor(this.m_ChooseSkinInfo.m_SkinId, false);
		if (currSkinDyeColor != -1)
		{
			GameManager.PlayerDataPool.dyeColorData.ReqChangeCardColor(this.m_Card.Guid, currSkinDyeColor);
		}
	}

	/// <summary>
	/// Both handlers rebuild the whole list, so ownership flags, order and button states match the
	/// new data.
	/// </summary>
	public void HandleCardSkinAdd()
	{
		this.InitSkinList();
	}

	public void HandleCardCurSkinUpdate()
	{
		this.InitSkinList();
	}

	public void HandleUpdateCardBagChoose()
	{
		// Unlike OnEnable, this re-resolves the card every time, so choosing another card in the
		// bag replaces the held card.
		if (CardInfoWindow.Instance != null && CardInfoWindow.Instance.Card != null)
		{
			this.m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardInfoWindow.Instance.Card.Guid, true);
		}
		if (this.m_Card == null)
		{
			return;
		}
		this.InitSkinList();
	}

	public void OnSkinColorClick()
	{
		// When dyeing is unavailable, the panel stays as it is and a notice is shown instead.
		if (this.IsSkinColorDisable())
		{
			Games.Utils.CenterNotice(9203, false);
			return;
		}
		this.HandleSkinColorClick();
	}

	public void HandleSkinColorClick()
	{
		CardSkinWindow.m_CurShowSkin = !CardSkinWindow.m_CurShowSkin;
		this.UpdateSkinColorShow();
	}

	private void UpdateSkinColorShow()
	{
		this.m_SkinContent.SetActive(CardSkinWindow.m_CurShowSkin);
		this.m_ColorContent.SetActive(!CardSkinWindow.m_CurShowSkin);
	}

	private void UpdateColorBtnDisable()
	{
		// The icon is white when dyeing is available and cyan when it is not.
		this.m_ColorBtnIcon.color = ((!this.IsSkinColorDisable()) ? UnityEngine.Color.white : UnityEngine.Color.cyan);
	}

	private bool IsSkinColorDisable()
	{
		if (this.m_Card == null)
		{
			return false;
		}
		if (CardInfoWindow.Instance == null)
		{
			return false;
		}
		int num = -1;
		int previewCharModelId = CardInfoWindow.Instance.GetPreviewCharModelId();
		if (previewCharModelId == -1)
		{
			num = this.m_Card.GetCharModelId();
		}
		else
		{
			num = previewCharModelId;
		}
		// Uses CardInfoWindow's previewed model when it is not -1, otherwise the card's own model.
		// One or zero dye colours disables dyeing; for example, a count of 1 returns true and
		// turns the icon cyan.
		return Games.Utils.GetDyeColorCount(num) <= 1;
	}

	public void HandleUpdateCard()
	{
		this.UpdateColorBtnDisable();
	}
}
