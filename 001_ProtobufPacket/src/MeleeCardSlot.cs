/*
 * One team slot, showing either an empty placeholder or a card's head icon, rarity frame and
 * selection mark. Its delete and click handlers pass the slot itself to the owner's delegates,
 * which can read Card from it.
 */
using UnityEngine;
using Games.GlobeDefine;

public class MeleeCardSlot : MonoBehaviour
{
	[SerializeField]
	private GameObject mEmptyRoot;
	[SerializeField]
	private GameObject mCardRoot;
	[SerializeField]
	private UISprite mCardIcon;
	[SerializeField]
	private UISprite mCardRare;
	
	[SerializeField]
	private GameObject mCardSelection;
	
	public OnDel onDelCard;
	public OnDel onSelCard;

	public Card Card { get { return mCard; } }
	
	public delegate void OnDel(MeleeCardSlot slot);


	private Card mCard;


	public void InitCard(Card c, bool sel)
	{
		mCard = c;
		// The sel argument is applied only when a card is set; emptying the slot leaves the
		// selection mark as it was.
		if (mCard == null)
		{
			mEmptyRoot.SetActive(true);
			mCardRoot.gameObject.SetActive(false);
		}
		else
		{
			mEmptyRoot.SetActive(false);
			mCardRoot.gameObject.SetActive(true);
			mCard.SetLittleHeadIcon(mCardIcon);
			mCardRare.spriteName = CardTool.GetColorIconByRare(mCard.GetRare());
			
			SelectCard(sel);
		}
	}
	
	public void SelectCard(bool sel)
	{
		mCardSelection.SetActive(sel);
	}

	public bool IsEmpty()
	{
		return mCard == null;
	}
	
	public void OnClickDel()
	{
		if (onDelCard != null) 
		{
			onDelCard(this);
		}
	}

	public void OnClickCard()
	{
		if (onSelCard != null)
		{
			onSelCard(this);
		}
	}
}
