/*
 * Applies the synced yard name and player signature to the current house scene, and ignores the
 * packet when no house scene exists.
 */
using UnityEngine;
using ProtobufPacket;
/// <summary>
/// GC_YARD_NAME_SIGNATURE_SYNC_Handler.cs
/// 同步家园的名称和玩家的个性签名 (lua:ReceP/GC_YARD_NAME_SIGNATURE_SYNC.lua)
/// 
/// </summary>
public class GC_YARD_NAME_SIGNATURE_SYNC_Handler
{
    public static void ReceivePacket(GC_YARD_NAME_SIGNATURE_SYNC packet)
    {
        //设置家园名字和个性签名
        HouseScene houseScene = HouseTool.GetHouseScene();
        if (houseScene != null)
        {
            houseScene.HandlePacket(packet);
        }
    }
}
