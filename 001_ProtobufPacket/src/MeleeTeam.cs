/*
 * Holds a five-member melee team, each member being a card plus a suit bag. Members are created
 * once and never replaced, so methods index them without null checks. Cards are matched by Guid,
 * and ulong.MaxValue is treated as no card id. Adding cards through PustCard or PustCardByPos
 * reorders members with Melee.TeamSort, and BuildPacket turns the team into a list of card ids.
 */
using UnityEngine;
using System.Collections.Generic;

public class MeleeTeamMember
{
	public Card card;
	public MeleeSuitBag Suit;

	public bool Ready
	{
		get { return card != null; }
	}


	/// <summary>
	/// Whether the member's card has finished equipping its suit, as judged by
	/// Melee.IsEquipSuitFinish.
	/// </summary>
	public bool suitEquipReady
	{
		get 
		{ 
			return Melee.IsEquipSuitFinish(card);
		}
	}
	
	public void Clear()
	{
		card = null;
		Suit = null;
	}
}

public class MeleeTeam
{
	private MeleeTeamMember[] mMembers = new MeleeTeamMember[5];

	public MeleeTeam()
	{
		for (int i = 0; i < 5; ++i)
		{
			mMembers[i] = new MeleeTeamMember();
		}
	}

	public MeleeTeamMember[] Members { get { return mMembers;} }

	public void Clear()
	{
		for (int i = 0; i < 5; ++i)
		{
			mMembers[i].Clear();
		}
	}

	public void RemoveCard(ulong id)
	{
		if (id == ulong.MaxValue){
			return;
		}
		
		for (int i = 0; i < 5; ++i)
		{
			MeleeTeamMember m = mMembers[i];
			if (m.card != null && m.card.Guid == id){
				m.Clear();
				break;
			}
		}
	}

	/// <summary>
	/// Returns -1 for a null card, a card already in the team, or a full team. Otherwise it returns
	/// the index of the first empty slot it filled, taken before Melee.TeamSort runs.
	/// </summary>
	public int PustCard(Card card)
	{
		if (card == null) {
			return -1;
		}

		if (Contains(card)) {
			return -1;
		}
		
		for (int i = 0; i < 5; ++i)
		{
			MeleeTeamMember m = mMembers[i];
			if (m.card == null) {
				m.card = card;

				Melee.TeamSort(mMembers);
				return i;
			}
		}

		return -1;
	}

	/// <summary>
	/// Overwrites whatever card is at Pos without a duplicate check, then sorts; an out-of-range
	/// Pos is ignored.
	/// </summary>
	public void PustCardByPos(Card card, int Pos)
	{
		if (card == null)
			return;

		if (Pos < 0 || Pos >= mMembers.Length)
			return;

		if (mMembers [Pos] == null)
			return;
		
		mMembers [Pos].card = card;
	
		// 排序
		Melee.TeamSort (mMembers);
	}

	/// <summary>
	/// Gives the suit to every member that has none, not just one; members that already hold a suit
	/// keep it.
	/// </summary>
	public void PustSuit(MeleeSuitBag suit)
	{
		if (suit ==null)	return;
		
		for (int nIdx	= 0;nIdx<5;nIdx++)
		{
			MeleeTeamMember m	= mMembers[nIdx];
			if(m.Suit == null)				m.Suit	= suit;
		}
	}

	public bool Contains(Card card)
	{
		if (card == null) {
			return false;
		}
		
		for (int i = 0; i < 5; ++i)
		{
			Card c = mMembers[i].card;
			if (c != null && c.Guid == card.Guid) {
				return true;
			}
		}
		return false;
	}

	public int GetMemberPos(Card card)
	{
		for (int i = 0; i < 5; ++i)
		{
			Card c = mMembers[i].card;
			if (c != null && c.Guid == card.Guid) {
				return i;
			}
		}

		return -1;
	}

	public MeleeTeamMember GetMember(ulong cardID)
	{
		if (cardID == ulong.MaxValue)
		{
			return null;
		}
		for (int i = 0; i < 5; ++i)
		{
			Card c = mMembers[i].card;
			if (c != null && c.Guid == cardID) {
				return mMembers[i];
			}
		}

		return null;
	}


	public MeleeTeamMember GetFirstValid()
	{
		for (int i = 0; i < 5; ++i)
		{
			if (mMembers [i].card != null) {
				return mMembers [i];
			}
		}
		return null;
	}

	public bool AllReady()
	{
		for (int i = 0; i < 5; ++i)
		{
			if (mMembers[i].Ready == false)
				return false;
		}
		return true;
	}

	public bool AllSuitReady()
	{
		for (int i = 0; i < 5; ++i)
		{
			if (mMembers[i].suitEquipReady == false)
				return false;
		}
		return true;
	}

	/// <summary>
	/// Card guids in member order, with empty slots skipped and each guid cast to int.
	/// </summary>
	public List<int> BuildPacket()
	{
		List<int> team = new List<int>();

		for (int i = 0; i < 5; ++i)
		{
			MeleeTeamMember m = mMembers[i];
			if ( m.card == null)
			{
				continue;
			}

			team.Add((int)m.card.Guid);
		}

		return team;
	}

	public bool IsEmpty()
	{
		for (int i = 0; i < 5; ++i)
		{
			MeleeTeamMember m = mMembers[i];
			if ( m != null && m.card != null)
			{
				return false;
			}
		}

		return true;
	}
    
    /// <summary>
    /// Unlike IsEmpty, this skips cards whose Guid is ulong.MaxValue, so a team holding only such
    /// cards is not empty yet has size 0.
    /// </summary>
    public int  Size() {
        int sz = 0;
        for (int i = 0; i < 5; ++i)
		{
			MeleeTeamMember m = mMembers[i];
			if ( m != null && m.card != null && m.card.Guid != ulong.MaxValue)
			{
				sz++;
			}
		}
        return sz;
    }
}
