/*
 * Shows one bubble text of the parent window's card and forwards edit clicks; the button is greyed
 * while the card's intimacy level is below the table's edit level.
 */
using UnityEngine;

public class CardBubbleItem : MonoBehaviour
{
	public BubbleType type;
	public UILabel label;
	public UISprite btn;
	public CardBubbleWindow window;

	void OnEnable ()
	{
		if (window == null)
		{
			window = GetComponentInParent<CardBubbleWindow>();
		}
	}
	
	public void Refresh()
	{
		if (window == null || window.Card == null)
			return;
		label.text = window.GetBubbleStr(type);
		
		var tab = Games.Table.TableManager.GetBattleBubbleCardByID(window.Card.CardId, 0);
		if (tab == null)
			return;
		
		btn.color = window.Card.GetIntimacyLevel() < tab.EnableEditLevel? Games.GlobeDefine.GlobeVar.GRAYCOLOR
			: Games.GlobeDefine.GlobeVar.NORMALCOLOR;
	}
	
	public void OnClick ()
	{
		if (window != null)
		{
			window.OnClickEdit(type);
		}
	}
}
