/// <summary>
/// TEAM takes its number from CHANNELTYPE.CHANNEL_BATTLE, so the two convert directly.
/// </summary>
public enum ChatChannel
{
    TEAM = (int)ProtobufPacket.CHANNELTYPE.CHANNEL_BATTLE,
}
