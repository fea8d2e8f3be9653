/*
 * Stores the chat line, its player count and the maximum line number from server sync packets.
 */
using ProtobufPacket;
using Games.Table;

public class ChatLine
{
    public int m_Line;
    public int m_LinePlayer;
    public int m_MaxLine;

    public ChatLine()
    {
        m_Line = 0;
		m_LinePlayer = 0;
        m_MaxLine = 0;
    }

	public void HandlePacket(GC_SYNC_CHATLINE packet)
	{
		if (packet == null) return;
        // Login and line changes set all three fields; a count update changes only the player
        // count.
        switch (packet.syncType)
        {
            case GC_SYNC_CHATLINE.SYNC_TYPE.LOGIN:
            case GC_SYNC_CHATLINE.SYNC_TYPE.CHANGELINE:
                m_Line = packet.newline;
                m_LinePlayer = packet.playerCount;
                m_MaxLine = packet.maxline;
                break;
            case GC_SYNC_CHATLINE.SYNC_TYPE.PlayerCount:
                m_LinePlayer = packet.playerCount;
                break;
        }
	}
}
