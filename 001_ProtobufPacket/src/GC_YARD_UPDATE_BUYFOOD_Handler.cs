/*
 * Asks the rabbit feeding controller to refresh its food info when an instance exists. The packet
 * itself is not read.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_UPDATE_BUYFOOD_Handler.cs
/// 通知购买灵食次数 (lua:ReceP/GC_YARD_UPDATE_BUYFOOD.lua)
/// 
/// </summary>
public class GC_YARD_UPDATE_BUYFOOD_Handler
{
    public static void ReceivePacket(GC_YARD_UPDATE_BUYFOOD packet)
    {
        if (HouseFeedRabbitController._instance != null)
        {
            HouseFeedRabbitController._instance.UpdateFoodInfo();
        }
    }
}
