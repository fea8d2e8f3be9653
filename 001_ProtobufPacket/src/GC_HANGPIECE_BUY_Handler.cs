/*
 * After a purchase, applies the packet to the hang piece bag. It then rebuilds the hang piece
 * window if that window is open, fires OnHeroHangPiece, and updates the hero appearance tab's red
 * point. Each UI step checks its own instance, so a closed window does not block the others.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HANGPIECE_BUY_Handler
{
	public static void ReceivePacket(GC_HANGPIECE_BUY packet)
	{
		if (GameManager.PlayerDataPool.HangPieceBag != null)
		{
			GameManager.PlayerDataPool.HangPieceBag.HandlePacket(packet);
		}
		if (UIControllerBase<HangPieceController>.Instance() != null)
		{
			// The id is read before InitHangPiece runs, so UpdateBtnObj receives the id as it was
			// before the reinit.
			int getHangPieceId = UIControllerBase<HangPieceController>.Instance().GetHangPieceId;
			UIControllerBase<HangPieceController>.Instance().InitHangPiece(false);
			UIControllerBase<HangPieceController>.Instance().UpdateBtnObj(getHangPieceId);
		}
		if (UIDelegate.OnHeroHangPiece != null)
		{
			UIDelegate.OnHeroHangPiece();
		}
		if (HeroController.Instance != null)
		{
			HeroController.Instance.UpdateAppearanceTabRed();
		}
	}
}
