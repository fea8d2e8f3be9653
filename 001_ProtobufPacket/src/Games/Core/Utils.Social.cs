using ProtobufPacket;

namespace Games
{
    // The requests of the player menus: befriend, block, visit a player's space, challenge to a
    // duel (the chat and the guild invitation are in Utils.cs, beside the player data they use).
    public static partial class Utils
    {
        public static void ReqAddFriend(ulong guid, string message)
        {
            CG_ADD_FRIEND_PAK pak = new CG_ADD_FRIEND_PAK();
            pak.data.guid = guid;
            pak.data.realAddFrienType = (int)CG_ADD_FRIEND.AddFrienType.RETTYPE_TRYADD;
            pak.data.addfriendmsg = message ?? string.Empty;
            pak.SendPacket();
        }

        public static void ReqAddBlack(ulong guid, string name, ulong icon, int level, int headFrame)
        {
            CG_ADDBLACKLIST_PAK pak = new CG_ADDBLACKLIST_PAK();
            pak.data.info = new _DBRelation();
            pak.data.info.guid = guid;
            pak.data.info.name = name ?? string.Empty;
            pak.data.info.icon = icon;
            pak.data.info.level = level;
            pak.data.info.headframe = headFrame;
            pak.SendPacket();
        }

        public static void ReqVisitSpace(ulong guid)
        {
            CG_SOCIALSPACE_VISIT_PAK pak = new CG_SOCIALSPACE_VISIT_PAK();
            pak.data.SpaceOwnerGuid = guid;
            pak.SendPacket();
        }

        // The server answers both players with GC_SOLO_INVITE.
        public static void ReqSolo(ulong guid)
        {
            CG_SOLO_INVITE_PAK pak = new CG_SOLO_INVITE_PAK();
            pak.data.ReceiverGuid = guid;
            pak.SendPacket();
        }
    }
}
