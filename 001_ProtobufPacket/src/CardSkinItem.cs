/// <summary>
/// Drives one cell of CardSkinWindow's skin grid. The window's list callback calls Init with a skin
/// id and an ownership flag. An id of -1 turns the cell into an empty slot; any other id fills the
/// background, icon, name, new mark and lock from the skin and card tables. A click clears the
/// skin's new mark and hands the id to CardSkinWindow.HandleItemClick, which calls UpdateChoose on
/// the cells to move the selection mark.
/// </summary>
public class CardSkinItem : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// -1 marks an empty slot, and OnClick ignores clicks while it holds -1.
	/// </summary>
	private int m_SkinId = -1;

	public UISprite m_BGSprite;

	public UITexture m_HeadIconTex;

	public UnityEngine.GameObject m_NameObject;

	public UILabel m_NameLabel;

	public UnityEngine.GameObject m_ChooseIcon;

	public UnityEngine.GameObject m_EmptySlot;

	public UnityEngine.GameObject m_NewIcon;

	public UnityEngine.GameObject m_LockObject;

	public int SkinId
	{
		get
		{
			return this.m_SkinId;
		}
	}

	public void Init(int nSkinId, bool bHave)
	{
		if (nSkinId == -1)
		{
			((UnityEngine.Component)this.m_BGSprite).gameObject.SetActive(false);
			((UnityEngine.Component)this.m_HeadIconTex).gameObject.SetActive(false);
			this.m_NameObject.SetActive(false);
			this.m_ChooseIcon.SetActive(false);
			this.m_NewIcon.SetActive(false);
			this.m_LockObject.SetActive(false);
			this.m_EmptySlot.SetActive(true);
		}
		else
		{
			// Any early return below skips the m_SkinId assignment at the end, so the cell keeps
			// its earlier id and widgets.
			if (CardSkinWindow.Instance == null)
			{
				return;
			}
			Games.Table.Tab_CardSkinData cardSkinDataByID = Games.Table.TableManager.GetCardSkinDataByID(nSkinId, 0);
			if (cardSkinDataByID == default(Games.Table.Tab_CardSkinData))
			{
				return;
			}
			Games.Table.Tab_Card cardByID = Games.Table.TableManager.GetCardByID(cardSkinDataByID.CardId, 0);
			if (cardByID == default(Games.Table.Tab_Card))
			{
				return;
			}
			((UnityEngine.Component)this.m_BGSprite).gameObject.SetActive(true);
			// The background follows the rarity of the card that owns the skin.
			this.m_BGSprite.spriteName = CardTool.GetColorBG(cardByID.Rare);
			((UnityEngine.Component)this.m_HeadIconTex).gameObject.SetActive(true);
			AssetManager.SetFulingTexture(this.m_HeadIconTex, cardSkinDataByID.Icon);
			this.m_NameObject.SetActive(true);
			this.m_NameLabel.text = cardSkinDataByID.Name;
			// The selection mark is reset here; only UpdateChoose, called from HandleItemClick,
			// turns it back on.
			this.m_ChooseIcon.SetActive(false);
			this.m_NewIcon.SetActive(GameManager.PlayerDataPool.PlayerCardBag.IsNewSkin(nSkinId, CardSkinWindow.Instance.Card));
			// Unowned skins show the lock but stay clickable, so they can still be selected and
			// previewed.
			this.m_LockObject.SetActive(!bHave);
			this.m_EmptySlot.SetActive(false);
		}
		this.m_SkinId = nSkinId;
	}

	private void OnClick()
	{
		if (this.m_SkinId == -1)
		{
			return;
		}
		if (CardSkinWindow.Instance == null)
		{
			return;
		}
		// Clearing happens only on the first click of a new skin, and the red-mark refreshes run
		// only then, and only for windows that are open.
		if (GameManager.PlayerDataPool.PlayerCardBag.IsNewSkin(this.m_SkinId, CardSkinWindow.Instance.Card))
		{
			GameManager.PlayerDataPool.PlayerCardBag.DelNewSkin(this.m_SkinId, CardSkinWindow.Instance.Card);
			this.m_NewIcon.SetActive(false);
			if (CardAppearanceWindow.Instance != null)
			{
				CardAppearanceWindow.Instance.UpdateSkinRed();
			}
			if (CardInfoWindow.Instance != null)
			{
				CardInfoWindow.Instance.UpdateAppearanceTabRed();
			}
		}
		CardSkinWindow.Instance.HandleItemClick(this.m_SkinId);
	}

	public void UpdateChoose(bool bChoose)
	{
		this.m_ChooseIcon.SetActive(bChoose);
	}
}
