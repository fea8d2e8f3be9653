/// <summary>
/// Copies TodayMSDKLoginPlat from the packet into the player data pool.
/// </summary>
public class GC_SYNC_TODAY_LOGINPLAT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_TODAY_LOGINPLAT packet)
    {
        GameManager.PlayerDataPool.TodayMSDKLoginPlat = packet.TodayMSDKLoginPlat;
    }
}
