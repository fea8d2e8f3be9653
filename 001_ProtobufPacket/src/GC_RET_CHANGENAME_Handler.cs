/*
 * Applies a name change from the server. The user's own rename updates login data, the main
 * player's head name and two windows; anyone else's rename only updates the matching friend entry.
 * Nothing happens without a logged-in user, or unless the packet carries both a guid and a name.
 */
using ProtobufPacket;

public class GC_RET_CHANGENAME_Handler
{
    public static void ReceivePacket(GC_RET_CHANGENAME packet)
    {
        if (LoginData.user == null)
            return;

        if (packet.has_guid && packet.has_name)
        {
            // The logged-in user's guid decides between the own-rename path and the friend path.
            if (packet.guid == LoginData.user.guid)
            {
                LoginData.user.name = packet.name;
                if (Games.LogicObj.ObjManager.MainPlayer != null)
                {
                    Games.LogicObj.ObjManager.MainPlayer.RoleName = packet.name;
                    Games.LogicObj.ObjManager.MainPlayer.UpdateHeadInfoName();
                }

                // The center notice and the window updates below run only on the own-rename path.
                Games.Utils.CenterNotice(6428, false);
                if(SystemSetController.Instance())
                {
                    SystemSetController.Instance().UpdatePlayerName();
                    // The change-name node is hidden once the new name is shown.
                    SystemSetController.Instance().m_nChangeNameNode.SetActive(false);
                }
                

                if (null != PlayerFrameController.Instance())
                {
                    PlayerFrameController.Instance().UpdateName(packet.name);
                }

            }
            else
            { 
                if(GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null)
                    return;

                // A guid not found among friends leaves every name unchanged.
                Relation relation = GameManager.PlayerDataPool.Friends.GetTargetFriendInfo(packet.guid);
                if (relation != null)
                {
                    relation.Name = packet.name;
                }
            }
        }
    }
}
