/*
 * Closes the waiting tip, resets the player's team if player data exists, then passes the login
 * result to LoginData.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LOGIN_RET_Handler
{
    public static void ReceivePacket( GC_LOGIN_RET packet )
    {
        WattingTipController.Close();

        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.RestTeam();
        }

        LoginData.OnUserLogin(packet);
    }
}
