/*
 * Replays a batch of personal chat history by passing each entry, in order, to
 * GC_CHAT_PERSONAL_Handler.ReceivePacket as if it had arrived alone; nothing happens without a
 * pool, histories, a user or entries.
 */
using Games.GlobeDefine; // for sceneid
using Games.Chat; // for language system
using Games.LogicObj;
using ProtobufPacket;
using XmlConfig;

public class GC_CHAT_PERSONAL_HISTORY_Handler
{
    public static void ReceivePacket(GC_CHAT_PERSONAL_HISTORY packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Histories == null || LoginData.user == null || packet.histories == null)
            return;

        foreach (GC_CHAT_PERSONAL personal in packet.histories)
        {
            GC_CHAT_PERSONAL_Handler.ReceivePacket(personal);
        }
    }
}
