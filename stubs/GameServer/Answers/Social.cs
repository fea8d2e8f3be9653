// The server stand-in's answers for mail, friends and chat: the player's mail box, and the other players kept as small records from GameServer.txt.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        // the mails that the player holds
        public List<_Mail> MailBox;
        // the other players that are the player's friends, and those that the player blocked
        public List<_DBRelation> Friends;
        public readonly List<_DBRelation> BlackList = new List<_DBRelation>();
        // the group chat of the player and the first friends
        public _GROUP_CHAT Group;
    }

    public partial class Server
    {
        public const int GC_SYC_FULL_FRIEND_LIST_ID = 41, GC_SYC_FULL_BLACK_LIST_ID = 58, GC_CHAT_ID = 65, GC_SYC_FRIEND_INFO_ID = 40, GC_SYC_FULL_GROUP_CHAT_LIST_ID = 45;

        // the other players: "name level" records of the setting players, each with a guid of its own
        List<_DBRelation> m_others;

        List<_DBRelation> Others()
        {
            lock (m_lock)
            {
                if (m_others == null)
                {
                    m_others = new List<_DBRelation>();
                    foreach (string record in m_settings.Get("players", string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] parts = record.Trim().Split(' ');
                        int level;
                        _DBRelation other = new _DBRelation { guid = m_nextGuid++, name = parts[0], icon = 1, headframe = -1, guild = ulong.MaxValue };
                        other.level = parts.Length > 1 && int.TryParse(parts[1], out level) ? level : 1;
                        other.favoriteNum = m_settings.GetInt("favoritePoints", 0);
                        m_others.Add(other);
                    }
                }
                return m_others;
            }
        }

        partial class Connection
        {
            // the second mail of a new player, with its item (mail2* of GameServer.txt), kept as long as the first; the mails besides the first at each entry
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
                    gift.publicData.overdueTime = s.GetInt("mailOverdue", 0);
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
                            SendItemSlot(AddItem(item.tableId, item.num));
                        break;
                    }
                    reply.MailGuids.Add(mail.publicData.guid);
                }
            }

            // a new player's friends are the first friendCount of the other players
            void SyncFriends()
            {
                if (m_player.Friends == null)
                {
                    List<_DBRelation> others = m_server.Others();
                    m_player.Friends = others.GetRange(0, Math.Min(others.Count, m_server.m_settings.GetInt("friendCount", 0)));
                }
                GC_SYC_FULL_FRIEND_LIST friends = new GC_SYC_FULL_FRIEND_LIST();
                foreach (_DBRelation friend in m_player.Friends)
                {
                    friends.infos.Add(friend);
                    friends.State.Add(true);
                }
                Send(GC_SYC_FULL_FRIEND_LIST_ID, Serialize(friends));
                GC_SYC_FULL_BLACK_LIST black = new GC_SYC_FULL_BLACK_LIST();
                black.infos.AddRange(m_player.BlackList);
                Send(GC_SYC_FULL_BLACK_LIST_ID, Serialize(black));
            }

            // a new player's group chat with the friends, named groupName of GameServer.txt
            void SyncGroups()
            {
                string name = m_server.m_settings.Get("groupName", string.Empty);
                if (name.Length == 0)
                    return;
                if (m_player.Group == null)
                {
                    _User user = m_player.User;
                    m_player.Group = new _GROUP_CHAT { GroupName = name, CreateTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
                    lock (m_server.m_lock)
                    {
                        m_player.Group.GroupGuid = m_server.m_nextGuid++;
                    }
                    m_player.Group.Members.Add(new _GROUP_CHAT_MEMBER { MemberGuid = user.guid, MemberName = user.name, MemberLevel = user.level, MemberIcon = user.icon, MemberState = 1 });
                    foreach (_DBRelation friend in m_player.Friends)
                        m_player.Group.Members.Add(new _GROUP_CHAT_MEMBER { MemberGuid = friend.guid, MemberName = friend.name, MemberLevel = friend.level, MemberIcon = friend.icon, MemberState = 1 });
                }
                GC_SYC_FULL_GROUP_CHAT_LIST groups = new GC_SYC_FULL_GROUP_CHAT_LIST();
                groups.Groups.Add(m_player.Group);
                Send(GC_SYC_FULL_GROUP_CHAT_LIST_ID, Serialize(groups));
            }

            // by name (or guid): the player of that name; else the others that are not yet friends
            void On_CG_FIND_PLAYER(CG_FIND_PLAYER request, GC_FIND_PLAYER reply)
            {
                foreach (_DBRelation other in m_server.Others())
                {
                    if (request.findType == FINDPLAYERTYPE.FINDPLAYER_BY_NAME ? other.name != request.Name && other.guid.ToString() != request.Name : m_player.Friends.Contains(other))
                        continue;
                    reply.guid.Add(other.guid);
                    reply.Name.Add(other.name);
                    reply.Level.Add(other.level);
                    reply.Icon.Add(other.icon);
                    reply.HeadFrame.Add(other.headframe);
                    reply.distance.Add(request.findType == FINDPLAYERTYPE.FINDPLAYER_BY_NAME ? -1 : 0);
                    reply.Guild.Add(other.guild);
                    reply.GuildName.Add(string.Empty);
                }
            }

            // the other player agrees at once: the friends added
            void On_CG_ADD_FRIEND(CG_ADD_FRIEND request, GC_ADD_FRIEND reply)
            {
                reply.optType = GC_ADD_FRIEND.AddFrienOptType.FRIEND_LIST;
                List<ulong> guids = request.guids.Count > 0 ? request.guids : new List<ulong> { request.guid };
                foreach (_DBRelation other in m_server.Others())
                {
                    if (!guids.Contains(other.guid) || m_player.Friends.Contains(other) || request.realAddFrienType == (int)CG_ADD_FRIEND.AddFrienType.RETTYPE_REFUSETOADD)
                        continue;
                    m_player.Friends.Add(other);
                    m_player.BlackList.RemoveAll(b => b.guid == other.guid);
                    reply.infos.Add(other);
                }
            }

            void On_CG_DEL_FRIEND(CG_DEL_FRIEND request, GC_DEL_FRIEND reply)
            {
                m_player.Friends.RemoveAll(f => f.guid == request.guid);
            }

            void On_CG_ADDBLACKLIST(CG_ADDBLACKLIST request, GC_ADDBLACKLIST reply)
            {
                m_player.BlackList.RemoveAll(b => b.guid == request.info.guid);
                m_player.BlackList.Add(request.info);
            }

            // a friendship reward claimed: the friend's info comes again with it
            void On_CG_FAVORITECAN(CG_FAVORITECAN request, GC_FAVORITECAN reply)
            {
                _DBRelation friend = m_player.Friends.Find(f => f.guid == request.guid);
                if (friend == null || friend.favoriteAward.Contains(request.value))
                    return;
                friend.favoriteAward.Add(request.value);
                GC_SYC_FRIEND_INFO info = new GC_SYC_FRIEND_INFO();
                info.info = friend;
                info.State = true;
                Send(GC_SYC_FRIEND_INFO_ID, Serialize(info));
            }

            // the server's time, which the chat limits count from
            void SyncChat()
            {
                SendHeartbeat();
            }

            // a line to a channel comes back to its sender as the channel's line; in the world channel the first other
            // player answers with the worldChat line
            void On_CG_CHAT(CG_CHAT request, GC_CHAT reply)
            {
                reply.chat.SenderGuid = m_player.User.guid;
                reply.chat.SenderName = m_player.User.name;
                reply.chat.SenderIcon = m_player.User.icon;
                reply.chat.SenderLevel = m_player.User.level;
                reply.chat.SendTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                if (request.chat.Channel == (ulong)CHANNELTYPE.CHANNEL_GUILD)
                    AnswerGuildQuiz(request.chat.Content);
                List<_DBRelation> others = m_server.Others();
                string line = m_server.m_settings.Get("worldChat", string.Empty);
                if (request.chat.Channel != (ulong)CHANNELTYPE.CHANNEL_WORLD || others.Count == 0 || line.Length == 0)
                    return;
                GC_CHAT answer = new GC_CHAT();
                answer.chat = new _Chat { Content = line, Channel = request.chat.Channel, SenderGuid = others[0].guid, SenderName = others[0].name,
                    SenderIcon = others[0].icon, SenderLevel = others[0].level, SendTime = reply.chat.SendTime, BigEmoj = -1, guild = ulong.MaxValue };
                Send(GC_CHAT_ID, Serialize(answer));
            }

            void On_CG_CHAT_PERSONAL(CG_CHAT_PERSONAL request, GC_CHAT_PERSONAL reply)
            {
                reply.SenderGuid = m_player.User.guid;
                reply.SenderName = m_player.User.name;
                reply.SenderIcon = m_player.User.icon;
                reply.SenderLevel = m_player.User.level;
                reply.SendTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }

            void On_CG_GROUP_CHAT_CHAT(CG_GROUP_CHAT_CHAT request, GC_GROUP_CHAT_CHAT reply)
            {
                reply.chat.senderguid = m_player.User.guid;
                reply.chat.sendername = m_player.User.name;
                reply.chat.sendericon = m_player.User.icon;
                reply.chat.time = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }
        }
    }
}
