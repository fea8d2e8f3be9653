/// <summary>
/// Shows a before-and-after comparison of a card's star-up: head icon, rarity colour, stars, and
/// base attack, HP and defence. The buffered card fills the Pre widgets and the chosen card fills
/// the Cur widgets. OnEnable takes both cards from CardGrowthWindow and CardStarWindow when those
/// are open, and otherwise from RoguelikeCardGrowthWindow, whose cards are checked against the
/// table rows first. Closing may open the star award window.
/// </summary>
public class CardStarUpWindow : UnityEngine.MonoBehaviour
{
	public UISprite m_PreHeadIcon;

	public UISprite m_PreColorIcon;

	public UnityEngine.GameObject[] m_PreStarSprite;

	public UISprite m_CurHeadIcon;

	public UISprite m_CurColorIcon;

	public UnityEngine.GameObject[] m_CurStarSprite;

	public UnityEngine.GameObject m_LevelObject;

	public UILabel m_PreMaxLevelLabel;

	public UILabel m_CurMaxLevelLabel;

	public CardPropAlteredItem m_AttackItem;

	public CardPropAlteredItem m_MaxHPItem;

	public CardPropAlteredItem m_DefenceItem;

	private void OnEnable()
	{
		// The normal path needs the growth window's chosen card and the star window's buffer; if
		// either is missing, the roguelike path is tried.
		if (CardGrowthWindow.Instance != null && CardGrowthWindow.Instance.ChooseCard != null && CardStarWindow.Instance != null && CardStarWindow.Instance.CardBuffer != null)
		{
			base.gameObject.SetActive(true);
			CardStarWindow.Instance.CardBuffer.SetLittleHeadIcon(this.m_PreHeadIcon);
			this.m_PreColorIcon.spriteName = CardTool.GetColorIconByRare(CardStarWindow.Instance.CardBuffer.GetRare());
			// Star sprite i is shown when i is below the star count, so 3 stars over 5 sprites
			// light indices 0 to 2.
			for (int i = 0; i < this.m_PreStarSprite.Length; i++)
			{
				this.m_PreStarSprite[i].SetActive(i < CardStarWindow.Instance.CardBuffer.Star);
			}
			CardGrowthWindow.Instance.ChooseCard.SetLittleHeadIcon(this.m_CurHeadIcon);
			this.m_CurColorIcon.spriteName = CardTool.GetColorIconByRare(CardGrowthWindow.Instance.ChooseCard.GetRare());
			for (int j = 0; j < this.m_CurStarSprite.Length; j++)
			{
				this.m_CurStarSprite[j].SetActive(j < CardGrowthWindow.Instance.ChooseCard.Star);
			}
			this.m_LevelObject.SetActive(true);
			this.m_PreMaxLevelLabel.text = CardStarWindow.Instance.CardBuffer.GetLevelMax().ToString();
			this.m_CurMaxLevelLabel.text = CardGrowthWindow.Instance.ChooseCard.GetLevelMax().ToString();
			// Each property item receives the buffered card's value first and the chosen card's
			// value second.
			this.m_AttackItem.Init(CardStarWindow.Instance.CardBuffer.GetBaseAttrValue(AttrType.Attack), CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.Attack));
			this.m_MaxHPItem.Init(CardStarWindow.Instance.CardBuffer.GetBaseAttrValue(AttrType.MaxHP), CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.MaxHP));
			this.m_DefenceItem.Init(CardStarWindow.Instance.CardBuffer.GetBaseAttrValue(AttrType.Defense), CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.Defense));
		}
		else
		{
			// Without the roguelike window or either of its cards, the method returns before any
			// widget is set or the sound plays.
			if (!(RoguelikeCardGrowthWindow.Instance != null) || RoguelikeCardGrowthWindow.Instance.ChooseCard == null || !(RoguelikeCardGrowthWindow.Instance != null) || RoguelikeCardGrowthWindow.Instance.CardBuffer == null)
			{
				return;
			}
			base.gameObject.SetActive(true);
			ProtobufPacket._RoguelikeCard chooseCard = RoguelikeCardGrowthWindow.Instance.ChooseCard;
			ProtobufPacket._RoguelikeCard cardBuffer = RoguelikeCardGrowthWindow.Instance.CardBuffer;
			// Each missing card or star row below also returns early, leaving the widgets as they
			// were and skipping the sound.
			Games.Table.Tab_Card cardByID = Games.Table.TableManager.GetCardByID(cardBuffer.CardId, 0);
			if (cardByID == default(Games.Table.Tab_Card))
			{
				return;
			}
			Games.Table.Tab_CardStar cardStarByID = Games.Table.TableManager.GetCardStarByID(cardBuffer.Star, 0);
			if (cardStarByID == default(Games.Table.Tab_CardStar))
			{
				return;
			}
			Games.Table.Tab_Card cardByID2 = Games.Table.TableManager.GetCardByID(chooseCard.CardId, 0);
			if (cardByID2 == default(Games.Table.Tab_Card))
			{
				return;
			}
			Games.Table.Tab_CardStar cardStarByID2 = Games.Table.TableManager.GetCardStarByID(chooseCard.Star, 0);
			if (cardStarByID2 == default(Games.Table.Tab_CardStar))
			{
				return;
			}
			RoguelikeTool.SetLittleHeadIcon(cardBuffer, this.m_PreHeadIcon);
			this.m_PreColorIcon.spriteName = CardTool.GetColorIconByRare(cardByID.Rare);
			for (int k = 0; k < this.m_PreStarSprite.Length; k++)
			{
				this.m_PreStarSprite[k].SetActive(k < cardBuffer.Star);
			}
			RoguelikeTool.SetLittleHeadIcon(chooseCard, this.m_CurHeadIcon);
			this.m_CurColorIcon.spriteName = CardTool.GetColorIconByRare(cardByID2.Rare);
			for (int l = 0; l < this.m_CurStarSprite.Length; l++)
			{
				this.m_CurStarSprite[l].SetActive(l < chooseCard.Star);
			}
			// The roguelike path fills no max-level labels, so the level row is hidden.
			this.m_LevelObject.SetActive(false);
			this.m_AttackItem.Init(RoguelikeTool.GetRoguelikeCardBaseAttrValue(cardBuffer, AttrType.Attack), RoguelikeTool.GetRoguelikeCardBaseAttrValue(chooseCard, AttrType.Attack));
			this.m_MaxHPItem.Init(RoguelikeTool.GetRoguelikeCardBaseAttrValue(cardBuffer, AttrType.MaxHP), RoguelikeTool.GetRoguelikeCardBaseAttrValue(chooseCard, AttrType.MaxHP));
			this.m_DefenceItem.Init(RoguelikeTool.GetRoguelikeCardBaseAttrValue(cardBuffer, AttrType.Defense), RoguelikeTool.GetRoguelikeCardBaseAttrValue(chooseCard, AttrType.Defense));
		}
		// Reached only after one of the two paths has filled the widgets.
		GameManager.SoundManager.PlaySoundEffect(31, 1f, null, false);
	}

	public void OnCloseClick()
	{
		// The window closes first. The award window opens only while the growth window is open,
		// award data exists, ShowUIType is 1 and the award flag in the game config is on.
		UIManager.CloseUI(UIInfo.CardStarUp, false);
		if (CardGrowthWindow.Instance != null && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerCardStarAward != null && GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData != null && GameManager.PlayerDataPool.PlayerCardStarAward.ShowUIType == 1 && Games.GlobeDefine.GlobeVar._GameConfig.m_bIsCardStarAwardOpen)
		{
			UIManager.ShowUI(UIInfo.CardStarAwardRoot, null, null, UIStack.StackType.None);
			// The preference time is written only when the read call returns true.
			if (PlayerPreferenceData.ReadOpenCardStarAwardUIAtToday())
			{
				PlayerPreferenceData.WriteOpenCardStarAwardUITime();
			}
		}
	}
}
