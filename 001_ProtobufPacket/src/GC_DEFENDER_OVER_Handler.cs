/*
 * Passes the over packet to an existing DefenderController. Without one, and only in a battle
 * scene, just OverType is kept in a static field.
 */
using Games.GlobeDefine;

public class GC_DEFENDER_OVER_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_OVER packet)
    {
        if (DefenderController.Instance != null)
            DefenderController.Instance.HandlePacket(packet);
        else if (GameManager.CurScene != null && GameManager.CurScene.IsBattle())
            DefenderController.m_OverType = packet.OverType;
    }
}
