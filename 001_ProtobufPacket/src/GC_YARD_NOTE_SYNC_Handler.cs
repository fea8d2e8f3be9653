/*
 * Hands the yard note list to the current house scene, and drops it when HouseTool returns no
 * scene.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_NOTE_SYNC_Handler.cs
/// 同步家园留言列表 (lua:ReceP/GC_YARD_NOTE_SYNC.lua)
/// 登陆玩家上线后发送留言板；
/// </summary>
public class GC_YARD_NOTE_SYNC_Handler
{
    public static void ReceivePacket(GC_YARD_NOTE_SYNC packet)
    {
        HouseScene houseScene = HouseTool.GetHouseScene();
        if (houseScene != null)
        {
            houseScene.HandlePacket(packet);
        }
    }
}
