/*
 * Applies an unload result to hero data, then refreshes the open hang piece window. The steps run
 * in order: reinit the list, remove the preview for the unloaded id, update that id's button, and
 * rebuild the slot items.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HANGPIECE_UNLOAD_Handler
{
	public static void ReceivePacket(GC_HANGPIECE_UNLOAD packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
		if (UIControllerBase<HangPieceController>.Instance() != null)
		{
			int hangpieceid = packet.hangpieceid;
			UIControllerBase<HangPieceController>.Instance().InitHangPiece(false);
			UIControllerBase<HangPieceController>.Instance().HandleHangePiecePreviewUnLoad(hangpieceid);
			UIControllerBase<HangPieceController>.Instance().UpdateBtnObj(hangpieceid);
			UIControllerBase<HangPieceController>.Instance().InitHangPieceSlotItem();
		}
	}
}
