using ProtobufPacket;

public class GC_ADD_FRIEND_Handler
{
    /// <summary>
    /// optType says what the infos are: new friends (FRIEND_LIST), requests to this player with
    /// their messages by index (REQ_LIST), or changed relationship requests of friends
    /// (REQ_RELATION). A failed result only shows its tip.
    /// </summary>
    public static void ReceivePacket(GC_ADD_FRIEND packet)
    {
        if (packet.result != RESULT.OK)
        {
            MessageBoxController.OpenResultTip(packet.result);
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        for (int i = 0; i < packet.infos.Count; i++)
        {
            _DBRelation info = packet.infos[i];
            if (info == null)
            {
                continue;
            }
            switch (packet.optType)
            {
                case GC_ADD_FRIEND.AddFrienOptType.FRIEND_LIST:
                    {
                        Relation relation = new Relation();
                        relation.Init(info);
                        GameManager.PlayerDataPool.Friends.AddRelation(relation);
                        // A request from this player is answered by the friendship itself.
                        AddFriendReq req = GameManager.PlayerDataPool.AddFriendReqList.get(relation.Guid);
                        if (req != null)
                        {
                            req.ReqState = AddFriendReq.AddFriendReqState.AGREED;
                        }
                    }
                    break;
                case GC_ADD_FRIEND.AddFrienOptType.REQ_LIST:
                    {
                        AddFriendReq req = GameManager.PlayerDataPool.AddFriendReqList.NewItem();
                        req.Init(info);
                        // Messages pair with infos by index; a request without one keeps an empty message.
                        req.AddFriendMsg = i < packet.addfriendmsg.Count ? packet.addfriendmsg[i] : string.Empty;
                        GameManager.PlayerDataPool.AddFriendReqList.Add(req);
                    }
                    break;
                case GC_ADD_FRIEND.AddFrienOptType.REQ_RELATION:
                    {
                        Relation relation = new Relation();
                        relation.Init(info);
                        GameManager.PlayerDataPool.Friends.UpdateRelationUserInfo(relation);
                    }
                    break;
            }
        }

        //更新社交联系人页面
        if (null != SocialIntercourseFriendsNode.Ins)
        {
            if (packet.optType == GC_ADD_FRIEND.AddFrienOptType.REQ_LIST)
                SocialIntercourseFriendsNode.Ins.UpdateNewFriend();
            else
                SocialIntercourseFriendsNode.Ins.UpdateFriend(SocialIntercourseFriendsNode.UPDATE_FROM.UF_SYC_FRIEND);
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
