/*
 * Passes each batch of roles and its isEnd flag to the player data, dropping the batch while that
 * data is absent.
 */
using ProtobufPacket;

/// <summary>
/// 手机QQ/微信好友的角色信息（可分多批下发）
/// </summary>
public class GC_ACCOUNTROLE_INFO_REQ_Handler
{
    public static void ReceivePacket(GC_ACCOUNTROLE_INFO_REQ packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        GameManager.PlayerDataPool.HandleReqQQWXAccountRole(packet.AccountRoleList, packet.isEnd);
    }
}
