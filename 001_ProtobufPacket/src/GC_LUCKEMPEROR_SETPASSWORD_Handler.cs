/*
 * Records the lucky-emperor password result in the player's data, then refreshes the password
 * window if it is open. The refresh runs even when the data update was skipped.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LUCKEMPEROR_SETPASSWORD_Handler
{
    public static void ReceivePacket(GC_LUCKEMPEROR_SETPASSWORD packet)
    {
        // 更新 LuckEmperorData
        if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null )
        {
            GameManager.PlayerDataPool.LuckEmperorData.HandlePacket(packet);
        }

        if( UILuckEmperorPassword.mIns != null )
        {
            UILuckEmperorPassword.mIns.UpdateContent();
        }
    }
}
