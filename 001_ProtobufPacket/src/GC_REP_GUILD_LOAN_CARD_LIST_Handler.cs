/*
 * Applies a guild card-lending list. It refreshes today's borrow record in guild data, then builds
 * the borrowable cards for the battle preparation chooser. Cards and owner guids go into two
 * parallel lists that stay index-aligned and are handed to the chooser together.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games;
using Games.Safe;

public class GC_REP_GUILD_LOAN_CARD_LIST_Handler
{
    public static void ReceivePacket(GC_REP_GUILD_LOAN_CARD_LIST packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        // The borrow record is refreshed only when guild data already holds one.
        if (GameManager.PlayerDataPool.GuildData != null && GameManager.PlayerDataPool.GuildData.TodayBorrowCard != null)
        {
            GameManager.PlayerDataPool.GuildData.RefreshTodayBorrowCard(packet.TodayBorrow);
        }

        if (UIBattlePrepareChoose.Ins != null && GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            List<Card> cardList = new List<Card>();
            List<ulong> ownerList = new List<ulong>();
            for (int i = 0; i < packet.CardList.Count; i++)
            {
                // Entries missing the card or the owner are skipped, so the two lists grow
                // together and keep the same length.
                if (packet.CardList[i] == null || packet.CardList[i].Card == null || packet.CardList[i].Owner == null)
                    continue;
                
                // Cards the player already owns are left out. For example, three entries with one
                // card already in the bag give two cards and two owners.
                if(!GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardGuid(packet.CardList[i].Card.Guid))
                {
                    // Each kept entry becomes a new Card built from the proto data with update
                    // type NONE.
                    Card c = new Card();	
		            c.BuildFromProtoCard(packet.CardList[i].Card, GC_CARD_UPDATE.UPDATETYPE.NONE);
		            cardList.Add(c);
                    ownerList.Add(packet.CardList[i].Owner.Guid);
                }
            }
            UIBattlePrepareChoose.Ins.RefreshBorrowCardBag(cardList, ownerList);
        }
    }
}
