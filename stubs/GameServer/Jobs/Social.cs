// The server stand-in's answers for mail, friends and chat: the player's mail box and bag, and the other players kept as small records from GameServer.txt.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        // the mails that the player holds, and the bag's items by slot
        public List<_Mail> MailBox;
        public readonly List<_ITEM> Bag = new List<_ITEM>();
    }

    public partial class Server
    {
        public const int GC_ITEM_UPDATE_ID = 30;

        partial class Connection
        {
            // the second mail of a new player, with its item (mail2* of GameServer.txt); the mails besides the first at each entry
            void SyncMail()
            {
                if (m_player.MailBox == null)
                {
                    Settings s = m_server.m_settings;
                    _Mail gift = new _Mail();
                    gift.publicData = new _MailPublicData();
                    gift.publicData.title = s.Get("mail2Title", string.Empty);
                    gift.publicData.content = s.Get("mail2Content", string.Empty);
                    gift.publicData.tableId = -1;
                    gift.publicData.attachment.Add(new _MailAttachment { tableId = s.GetInt("mail2Item", 1), num = s.GetInt("mail2ItemNum", 1) });
                    gift.privateData = new _MailPrivateData();
                    lock (m_server.m_lock)
                    {
                        gift.publicData.guid = gift.privateData.guid = m_server.m_nextGuid++;
                    }
                    gift.publicData.createTime = gift.privateData.createTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    m_player.MailBox = new List<_Mail> { m_player.Mail, gift };
                }
                GC_MAIL mail = new GC_MAIL();
                mail.mails.AddRange(m_player.MailBox.FindAll(m => m != m_player.Mail));
                Send(GC_MAIL_ID, Serialize(mail));
            }

            // read a mail, take the items of one or all, delete the mails read and emptied
            void On_CG_MAIL_OPERATION(CG_MAIL_OPERATION request, GC_MAIL_OPERATION reply)
            {
                long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                bool all = request.OperationType == CG_MAIL_OPERATION.OPTYPE.OP_GETALLITEM || request.OperationType == CG_MAIL_OPERATION.OPTYPE.OP_DELALL;
                foreach (_Mail mail in m_player.MailBox.ToArray())
                {
                    if (!all && mail.publicData.guid != request.MailGuid)
                        continue;
                    bool full = mail.publicData.attachment.Count > 0 && mail.privateData.receivedTime <= 0;
                    switch (request.OperationType)
                    {
                    case CG_MAIL_OPERATION.OPTYPE.OP_SETREAD:
                        reply.OperationType = GC_MAIL_OPERATION.OPTYPE.OP_SETREAD;
                        mail.privateData.readTime = now;
                        break;
                    case CG_MAIL_OPERATION.OPTYPE.OP_DELALL:
                        reply.OperationType = GC_MAIL_OPERATION.OPTYPE.OP_DEL;
                        if (mail.privateData.readTime <= 0 || full)
                            continue;
                        m_player.MailBox.Remove(mail);
                        break;
                    default:
                        reply.OperationType = GC_MAIL_OPERATION.OPTYPE.OP_GETITEM;
                        if (!full)
                            continue;
                        mail.privateData.receivedTime = now;
                        foreach (_MailAttachment item in mail.publicData.attachment)
                            GiveItem(item.tableId, item.num);
                        break;
                    }
                    reply.MailGuids.Add(mail.publicData.guid);
                }
            }

            // an item into the bag: onto the slot that holds it, else a new slot
            void GiveItem(int dataId, int count)
            {
                int slot = m_player.Bag.FindIndex(i => i.dataid == dataId);
                if (slot < 0)
                {
                    _ITEM item = new _ITEM { dataid = dataId, createtime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
                    lock (m_server.m_lock)
                    {
                        item.guid = m_server.m_nextGuid++;
                    }
                    m_player.Bag.Add(item);
                    slot = m_player.Bag.Count - 1;
                }
                m_player.Bag[slot].stackcount += count;
                GC_ITEM_UPDATE update = new GC_ITEM_UPDATE();
                update.packindex.Add(slot);
                update.item.Add(m_player.Bag[slot]);
                Send(GC_ITEM_UPDATE_ID, Serialize(update));
            }
        }
    }
}
