/*
 * Lets the player view and edit a card's battle bubble texts. Refresh loads the player's saved
 * bubbles for the card and redraws each child CardBubbleItem, which reads its text back through
 * GetBubbleStr. Editing opens only from the table's intimacy level up; saving runs local checks,
 * then an asynchronous text check whose callback stores the text and refreshes.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardBubbleWindow : MonoBehaviour
{
	/// <summary>
	/// Points at the enabled window and is cleared on disable, so other code sees null while the
	/// window is closed.
	/// </summary>
	public static CardBubbleWindow Ins;
	public GameObject inputWindow;
	public UIInput inputLb;
	public Card Card { get; set; }
	public PaintNormalizer cardTex;
	CardBubble savedData;
	BubbleType currEditType;

	List<CardBubbleItem>  items = new List<CardBubbleItem>();

	void OnEnable ()
	{
		Ins = this;
		// Collects the child items each time the window opens and binds them to this window.
		GetComponentsInChildren(items);
		foreach (var item in items)
		{
			item.window = this;
		}
		inputWindow.SetActive(false);
	}

	void OnDisable ()
	{
		Ins = null;
	}
	
	public void Refresh()
	{
		Refresh(Card);	
	}
	
	public void Refresh(Card card)
	{
		Card = card;
		if (card == null)
			return;
		
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.cardBubbleData != null)
		    savedData = GameManager.PlayerDataPool.cardBubbleData.Find(card.Guid);
		
		foreach (var item in items)
		{
			item.Refresh();
		}
		
		cardTex.Setup(card.GetCharModelId());
	}

	public string GetBubbleStr(BubbleType type)
	{
		if (Card == null)
			return string.Empty;

		// Falls back to the table's default text when nothing is saved or the saved entry for this
		// type is empty.
		if (savedData == null)
			return Games.Utils.GetBubbleText(Card.CardId, (int)type);

		string str = savedData.Get(type);
		if (string.IsNullOrEmpty(str))
			return Games.Utils.GetBubbleText(Card.CardId, (int)type);

		return str;
	}

	public void OnClickEdit(BubbleType type)
	{
		if (Card == null)
			return;
		
		var tab = Games.Table.TableManager.GetBattleBubbleCardByID(Card.CardId, 0);
		if (tab == null)
			return;

		// Below the edit level, a prompt opens only while the card info window shows the intimacy
		// tab; elsewhere the click is ignored.
		if (Card.GetIntimacyLevel() < tab.EnableEditLevel)
		{
			//提示.
			if(CardInfoWindow.Instance == null ||
				!CardInfoWindow.Instance.IsTabActive("Tab05-Intimacy"))
				return;

			string strCont = StrDictionary.GetDicByID(7712, tab.EnableEditLevel);
			MessageBoxController.OpenOKCancel(strCont, string.Empty,
											  this.DelOk, null, StrDictionary.GetDicByID(7713), "", -1, -1, true);
			return;
		}

		currEditType = type;
		inputLb.value = GetBubbleStr(type);
		inputWindow.SetActive(true);
	}

	private void DelOk()
	{
		this.gameObject.SetActive(false);
		
		if(CardInfoWindow.Instance != null)
			CardInfoWindow.Instance.UpdateCard(Card, false, "Tab05-Intimacy");
	}
	
	/// <summary>
	/// Rejects empty text, filtered words and more than ten characters before the asynchronous
	/// check; nothing is saved if the checker instance is absent.
	/// </summary>
	public void OnClickSave()
	{
		if (string.IsNullOrEmpty(inputLb.value))
		{
			Games.Utils.CenterNotice(8422);
			return;
		}

		if(ChatFilter.IsStrFilter_Evaluate(inputLb.value))
		{
			Games.Utils.CenterNotice(5417);
			return;
		}

		if(inputLb.value.Length > 10)
		{
		    Games.Utils.CenterNotice(7822);
		    return;
		}

		if (TencentUIC._instance != null)
	        TencentUIC._instance.TextUIC(inputLb.value, OnTxUICfinish);
	}
	
	void OnTxUICfinish(int ret, bool isDirty, string msg)
	{
		// Saves only when the check returns 0 and does not flag the text; any other result shows
		// the same notice as the local filter.
		if (ret != 0)
	    {
	        Games.Utils.CenterNotice(5417);
	        return;
	    }
	
	    if (isDirty)
	    {
	        Games.Utils.CenterNotice(5417);
	        return;
	    }
		
		SaveEdit();
	}

	void SaveEdit()
	{	
		if (savedData == null)
		{
			// The first save for a card creates its record, keyed by the card's Guid.
			savedData = new CardBubble() { cardGuid = Card.Guid };
		}
		savedData.Set(currEditType, inputLb.value);
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.cardBubbleData != null)
			GameManager.PlayerDataPool.cardBubbleData.Save(savedData);
		
		inputWindow.SetActive(false);
		// Refresh reads the data again so the items show the saved text.
		Refresh();
		
		Games.Utils.CenterNotice(7823);
	}
	
	public void OnClickCancel()
	{
		inputWindow.SetActive(false);
	}
	
	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
