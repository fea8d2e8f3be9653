/// <summary>
/// Hands the NPC cooldown to the NPC misc manager when one exists.
/// </summary>
public class GC_ADD_NPCMISC_CD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_ADD_NPCMISC_CD packet)
    {
        if (null != GameManager.m_NPCMiscManager)
        {
            GameManager.m_NPCMiscManager.HandlePacket(packet);
        }
    }
}
