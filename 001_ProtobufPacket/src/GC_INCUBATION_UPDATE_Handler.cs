/*
 * Passes an incubation update to the seven-day activity data and then fires the UI refresh
 * callback, both only when that activity data exists.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_INCUBATION_UPDATE_Handler
{
    public static void ReceivePacket(GC_INCUBATION_UPDATE packet)
    {
        if(GameManager.PlayerDataPool.SevenDayActivity != null)
        {
            GameManager.PlayerDataPool.SevenDayActivity.HandlePacket(packet);

            if (UIDelegate.OnUpdateIncubation != null)
            {
                UIDelegate.OnUpdateIncubation();
            }
        }
    }
}
