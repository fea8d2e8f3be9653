/*
 * Chat channel constants as ulong, each equal to a ProtobufPacket CHANNELTYPE value; TEAM is the
 * group channel.
 */
namespace Games.Chat
{
    public static class CHAT_TYPE
    {
        public const ulong CT_WORLD = (ulong)ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD;
        public const ulong CT_GUILD = (ulong)ProtobufPacket.CHANNELTYPE.CHANNEL_GUILD;
        public const ulong TEAM = (ulong)ProtobufPacket.CHANNELTYPE.CHANNEL_GROUP;
    }
}
