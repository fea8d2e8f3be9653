/*
 * Displays a card's environment-type icon, rarity icon and name; Setup returns early without
 * touching the widgets when the card or its Tab_Card row is missing.
 */
using UnityEngine;
using Games.Table;

public class MeleeCardBrief : MonoBehaviour
{
	[SerializeField]
	private UISprite mCardEvnType;
	[SerializeField]
	private UISprite mCardRare;
	[SerializeField]
	private UILabel  mCardName;
	
	public MeleeCardBrief()
	{
	}
	
	void Setup(Card c)
	{
		if (c == null)
		{
			return;
		}
		
		Tab_Card t = c.GetTable_Card();
		if (t == null)
		{
			return;
		}
		
		mCardEvnType.spriteName = CardTool.GetCardEnvTypeIconName ( t.EnvironmentType );
		mCardRare.spriteName = CardTool.GetCardRareIconName(t.Rare);
		mCardName.text = c.GetName();
	}
}
