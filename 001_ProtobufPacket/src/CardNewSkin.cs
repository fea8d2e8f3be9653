/*
 * Pairs a skin id with a card guid; ulong.MaxValue means no card was given.
 */
using ProtobufServer;
using ProtobufPacket;
using Games.Table;

public class CardNewSkin
{
    public int m_SkinId = -1;
    public ulong m_CardGuid = ulong.MaxValue;
    public CardNewSkin(int skinid,ulong cardguid=ulong.MaxValue)
    {
        m_SkinId = skinid;
        m_CardGuid = cardguid;
    }
}
