/*
 * Applies a friend-point result to the player data pool and then refreshes the open friend views.
 * The packet's ret field chooses which fields are copied, so one packet type serves both a full
 * refresh and single-list updates. The view refreshes after the switch run whichever branch was
 * taken.
 */
using ProtobufPacket;

public class GC_QUICK_GET_GIVE_FRIEND_POINT_RET_Handler
{
    public static void ReceivePacket(GC_QUICK_GET_GIVE_FRIEND_POINT_RET packet)
    {
        if (GameManager.PlayerDataPool == null || packet == null)
            return;
        
        // An unlisted ret value changes no data but still reaches the view refreshes below.
        switch(packet.ret)
        {
            // fpr_all replaces the get, give and can-get guid lists and the recall ids together;
            // each field is overwritten, not merged.
            case GC_QUICK_GET_GIVE_FRIEND_POINT_RET.FRIEND_POINT_RET.fpr_all:
                GameManager.PlayerDataPool.DailyGetFriendPointGuids = packet.dailyGetFriendPointGuids;
                GameManager.PlayerDataPool.DailyGiveFriendPointGuids = packet.dailyGiveFriendPointGuids;
                GameManager.PlayerDataPool.DailyCanGetFriendPointGuids = packet.dailyCanGetFriendPointGuids;
                GameManager.PlayerDataPool.RecallOpenIds = packet.recallOpenIds;
                break;
            case GC_QUICK_GET_GIVE_FRIEND_POINT_RET.FRIEND_POINT_RET.fpr_get:
                GameManager.PlayerDataPool.DailyGetFriendPointGuids = packet.dailyGetFriendPointGuids;
                break;
            case GC_QUICK_GET_GIVE_FRIEND_POINT_RET.FRIEND_POINT_RET.fpr_give:
                GameManager.PlayerDataPool.DailyGiveFriendPointGuids = packet.dailyGiveFriendPointGuids;
                break;
            case GC_QUICK_GET_GIVE_FRIEND_POINT_RET.FRIEND_POINT_RET.fpr_can_get:
                GameManager.PlayerDataPool.DailyCanGetFriendPointGuids = packet.dailyCanGetFriendPointGuids;
                break;
            // The times count goes to RelationTool rather than the data pool, unlike every other
            // branch.
            case GC_QUICK_GET_GIVE_FRIEND_POINT_RET.FRIEND_POINT_RET.fpr_times:
                RelationTool.DailyGetFriendPointTimes = packet.dailyGetFriendPointTimes;
                break;
            case GC_QUICK_GET_GIVE_FRIEND_POINT_RET.FRIEND_POINT_RET.fpr_recall_info:
                GameManager.PlayerDataPool.RecallOpenIds = packet.recallOpenIds;
                break;
            default:
                break;
        }
        
        // Each view is refreshed only if its instance exists, so closed views are skipped.
        if (SocialIntercourseFriendsNode.Ins != null)
        {
            SocialIntercourseFriendsNode.Ins.UpdateFriend(SocialIntercourseFriendsNode.UPDATE_FROM.UF_SYC_FRIEND_POINT);
        }

        if (SocialQQWXFriendListWindow.Ins != null)
        {
            SocialQQWXFriendListWindow.Ins.UpdateQQWXFriendList();
        }

        if (null != FriendAllRedPoint.Ins)
        {
            FriendAllRedPoint.Ins.UpdateRed();
        }

        // The option window updates both its regular and its platform friend point displays.
        if(FriendOptionListWIndow.Instance() != null)
        {
            FriendOptionListWIndow.Instance().UpdateFriendPiont();
            FriendOptionListWIndow.Instance().UpdatePlatformFriendPiont();
        }
    }
}
