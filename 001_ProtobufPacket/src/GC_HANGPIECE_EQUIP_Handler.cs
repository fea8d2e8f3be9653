/*
 * Applies an equip result to hero data, then refreshes the open hang piece window. That refresh
 * reinitialises the list, updates the button for the equipped id, previews it on the current hero,
 * and rebuilds the slot items last.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HANGPIECE_EQUIP_Handler
{
	public static void ReceivePacket(GC_HANGPIECE_EQUIP packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
		if (UIControllerBase<HangPieceController>.Instance() != null)
		{
			UIControllerBase<HangPieceController>.Instance().InitHangPiece(false);
			int hangpieceid = packet.hangpieceid;
			UIControllerBase<HangPieceController>.Instance().UpdateBtnObj(hangpieceid);
			// The preview needs the current hero's HeroId, so it is skipped when the hero
			// controller or its Hero is null. The slot rebuild below still runs.
			if (HeroController.Instance != null && HeroController.Instance.Hero != null)
			{
				UIControllerBase<HangPieceController>.Instance().HandleHangePiecePreview(hangpieceid, HeroController.Instance.Hero.HeroId);
			}
			UIControllerBase<HangPieceController>.Instance().InitHangPieceSlotItem();
		}
	}
}
