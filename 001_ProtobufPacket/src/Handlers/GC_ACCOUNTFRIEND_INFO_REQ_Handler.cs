using ProtobufPacket;

/// <summary>
/// 手机QQ/微信好友的友情点状态
/// </summary>
public class GC_ACCOUNTFRIEND_INFO_REQ_Handler
{
    /// <summary>
    /// Each entry goes to the platform friend with the same open id; entries for open ids that are
    /// not in the platform list are dropped.
    /// </summary>
    public static void ReceivePacket(GC_ACCOUNTFRIEND_INFO_REQ packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.QQWXAccountRoleWholeList == null)
        {
            return;
        }
        foreach (_AccountFriend accountFriend in packet.AccountFriendList)
        {
            if (accountFriend == null)
            {
                continue;
            }
            foreach (PlayerData.AccountRoleWholeInfo info in GameManager.PlayerDataPool.QQWXAccountRoleWholeList)
            {
                if (info != null && info.m_PersonInfo != null && info.m_PersonInfo.openId == accountFriend.OpenId)
                {
                    info.m_AccountFriend = accountFriend;
                }
            }
        }
        if (SocialQQWXFriendListWindow.Ins != null)
        {
            SocialQQWXFriendListWindow.Ins.UpdateQQWXFriendList();
        }
    }
}
