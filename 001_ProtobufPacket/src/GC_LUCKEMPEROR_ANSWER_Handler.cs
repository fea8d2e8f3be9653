/*
 * Stores a lucky-emperor answer in the player's data. When the packet reports that answering has
 * finished, it refreshes the quick-chat panel if that panel is open and shows the red-bag result
 * UI.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LUCKEMPEROR_ANSWER_Handler
{
    public static void ReceivePacket(GC_LUCKEMPEROR_ANSWER packet)
    {
        if( packet != null )
        {
            // 更新 LuckEmperorData
            if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null )
            {
                GameManager.PlayerDataPool.LuckEmperorData.HandlePacket(packet);
            }

            // 答题完毕 layer 判断红包
            if (packet.bFinish)
            {
                if (null != LuckEmperor_QuickChat.mIns)
                {
                    LuckEmperor_QuickChat.mIns.UpdateLuckEmperor_QuickChatShow();
                }
                // This runs even when the quick-chat panel is closed.
                UIManager.ShowUI(UIInfo.AugurRedBagGotRoot);
            }
        }
    }
}
