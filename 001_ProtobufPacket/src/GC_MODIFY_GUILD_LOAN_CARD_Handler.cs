/*
 * Applies a guild loan card change to the player's guild data, then lets the dispatch card window
 * refresh its loan cards if that window is open.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MODIFY_GUILD_LOAN_CARD_Handler
{
    public static void ReceivePacket(GC_MODIFY_GUILD_LOAN_CARD packet)
    {
        if( GameManager.PlayerDataPool != null )
        {
            GameManager.PlayerDataPool.GuildData.ReceivePacket( packet );
        }

        if( DispatchCardRootController.Instance != null )
        {
            DispatchCardRootController.Instance.HandleLoanCard();
        }
    }
}
