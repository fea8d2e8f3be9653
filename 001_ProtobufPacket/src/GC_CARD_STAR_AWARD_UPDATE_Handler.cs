/*
 * Passes a star-award update packet to PlayerCardStarAward.HandlePacket; nothing happens when that
 * award data is null.
 */
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// 进阶奖励
/// </summary>
public class GC_CARD_STAR_AWARD_UPDATE_Handler
{
    public static void ReceivePacket(GC_CARD_STAR_AWARD_UPDATE packet)
    {
        if (GameManager.PlayerDataPool.PlayerCardStarAward != null)
        {
            GameManager.PlayerDataPool.PlayerCardStarAward.HandlePacket(packet);
        }
    }
}
