/*
 * Applies card theme day data. The update type picks which fields change: hire count, battle
 * count, the hire card, or all of them. The day-hire view and the two red-point displays are then
 * refreshed. A null packet or missing theme data ends the method at once.
 */
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Networks;
using System.Collections.Generic;
using Games.Items;
using Games.Table;

public class GC_UPDATE_CARD_THEME_DAY_Handler
{
    public static void ReceivePacket(GC_UPDATE_CARD_THEME_DAY packet)
    {
        if(packet == null)
        {
            return;
        }

        CardTheme cardTheme = CardThemeTool.Data();
        if (cardTheme == null)
        {
            return;
        }

        switch((GC_UPDATE_CARD_THEME_DAY.UpdateType)packet.updateType)
        {
            case GC_UPDATE_CARD_THEME_DAY.UpdateType.ALL:
                {
                    // The hire card is rebuilt as a new Card from the proto card, not changed in
                    // place.
                    cardTheme.HireCard = new Card();
                    cardTheme.HireCount = packet.hireCount;
                    cardTheme.BattleCount = packet.battleCount;
                    cardTheme.HireCard.BuildFromProtoCard(packet.hireCard, GC_CARD_UPDATE.UPDATETYPE.NONE);
                    break;
                }
            case GC_UPDATE_CARD_THEME_DAY.UpdateType.HIRE_COUNT:
                {
                    cardTheme.HireCount = packet.hireCount;
                    break;
                }
            case GC_UPDATE_CARD_THEME_DAY.UpdateType.BATTLE_COUNT:
                {
                    cardTheme.BattleCount = packet.battleCount;
                    break;
                }
            case GC_UPDATE_CARD_THEME_DAY.UpdateType.HIRE_CARD:
                {
                    cardTheme.HireCard = new Card();
                    cardTheme.HireCard.BuildFromProtoCard(packet.hireCard, GC_CARD_UPDATE.UPDATETYPE.NONE);
                    break;
                }
            // This type leaves the stored theme data alone. It only shows the gained card, and
            // returns before the UI refresh below.
            case GC_UPDATE_CARD_THEME_DAY.UpdateType.NEW_HIRE_CARD:
                {
                    if (packet.hireCard == null)
                    {
                        return;
                    }

                    List<Card> cards = new List<Card>();
                    int cardId = packet.hireCard.CardId;

                    // A card whose id has no table entry is left out, so the list stays empty and
                    // nothing is shown.
                    Tab_Card cardTable = TableManager.GetCardByID(cardId, 0);
                    if (cardTable != null)
                    {
                        Card card = new Card();
                        card.BuildFromProtoCard(packet.hireCard, GC_CARD_UPDATE.UPDATETYPE.NONE);
                        cards.Add(card);
                    }

                    if (cards.Count > 0)
                    {
                        CardGainShowController.Show(cards);
                    }

                    return;
                }
            // Unknown update types change no data but still fall through to the UI refresh.
            default:
                {
                    break;
                }
        }

        if (null != CardThemeDayHire.Ins)
        {
            CardThemeDayHire.Ins.Init();
        }

        if (null != MainUI.Ins)
        {
            MainUI.Ins.UpdateCardThemeDayRedPoint();
        }

        if(null != CardThemeDayConroller.Ins)
        {
            CardThemeDayConroller.Ins.UpdateRedPoint();
        }
    }
}
