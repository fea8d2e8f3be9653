/*
 * When the packet carries an incubation card, builds a Card from it with update type NONE and
 * shows it in the seven-day card window.
 */
using ProtobufPacket;

public class GC_INCUBATIONDRAWCARD_START_FINISH_Handler
{
	public static void ReceivePacket(GC_INCUBATIONDRAWCARD_START_FINISH packet)
	{
		if (packet.has_IncubationCard)
		{
			Card card = new Card();
			card.BuildFromProtoCard(packet.IncubationCard, GC_CARD_UPDATE.UPDATETYPE.NONE);
			SevenDayActivityCardShowWindow.Show(card);
		}
	}
}
