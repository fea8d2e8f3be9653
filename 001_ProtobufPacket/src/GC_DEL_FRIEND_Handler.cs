/*
 * Removes a friend locally and refreshes the views that show friends. The relation is dropped, the
 * social controller and its talk option menu update, the friends node refreshes, that guid's chat
 * history is removed, and the option window and red point update. Each step is skipped when its
 * object is missing.
 */
using UnityEngine;
using Games.Events;

public class GC_DEL_FRIEND_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DEL_FRIEND packet)
    {
        if (GameManager.PlayerDataPool.Friends != null)
        {
            GameManager.PlayerDataPool.Friends.DelRelation(packet.guid);
        }
		
        if (SocialController.Instance() != null)
        {
            SocialController.Instance().HandleRemove(packet.guid);

            // 刷新快捷选项菜单
            SocialController.Instance().NoRefreshNoActive_UpdateTalkOptionListGrid();
        }

        //更新社交联系人页面
        if (null != SocialIntercourseFriendsNode.Ins)
            SocialIntercourseFriendsNode.Ins.UpdateFriend(SocialIntercourseFriendsNode.UPDATE_FROM.UF_SYC_FRIEND);

        if (GameManager.PlayerDataPool.Histories != null)
        {
            GameManager.PlayerDataPool.Histories.Remove(packet.guid);       // Remove history too
        }

        if (FriendOptionListWIndow.Instance() != null)
        {
            FriendOptionListWIndow.Instance().UpdateFriendPiont();
        }

        if (null != FriendAllRedPoint.Ins)
        {
            FriendAllRedPoint.Ins.UpdateRed();
        }
    }
}
