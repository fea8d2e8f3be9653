// The server stand-in's answers for equipment: the quartz on a new player's card (GameServer.txt "cardQuartz"), and its strengthening.
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        partial class Connection
        {
            // the card comes again with the quartz in its first slot
            void SyncQuartz()
            {
                int quartzId = m_server.m_settings.GetInt("cardQuartz", -1);
                if (quartzId < 0)
                    return;
                if (m_player.Card.Orbment == null)
                {
                    _QUARTZ quartz = new _QUARTZ();
                    lock (m_server.m_lock)
                    {
                        quartz.Guid = m_server.m_nextGuid++;
                    }
                    quartz.QuartzId = quartzId;
                    quartz.Star = 1;
                    quartz.Strengthen = 0;
                    m_player.Card.Orbment = new _ORBMENT();
                    m_player.Card.Orbment.QuartzSlot.Add(quartz);
                }
                GC_CARD_SYNC cards = new GC_CARD_SYNC();
                cards.CardList.Add(m_player.Card);
                Send(GC_CARD_SYNC_ID, Serialize(cards));
            }

            // each try succeeds: the quartz goes one level up
            void On_CG_QUARTZ_STRENGTHEN(CG_QUARTZ_STRENGTHEN request, GC_QUARTZ_STRENGTHEN reply)
            {
                _QUARTZ quartz = m_player.Card.Orbment == null ? null : m_player.Card.Orbment.QuartzSlot.Find(q => q.Guid == request.QuartzGuid);
                if (quartz == null || m_player.Card.Guid != request.CardGuid)
                    throw new System.InvalidOperationException("no quartz " + request.QuartzGuid + " on card " + request.CardGuid);
                quartz.Strengthen++;
                reply.QuartzInfo = quartz;
                reply.Success = true;
            }
        }
    }
}
