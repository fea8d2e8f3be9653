using ProtobufPacket;

public class GC_ADDBLACKLIST_Handler
{
    /// <summary>
    /// A failed result only shows its tip; on success the player joins the blacklist and the
    /// contact page refreshes.
    /// </summary>
    public static void ReceivePacket(GC_ADDBLACKLIST packet)
    {
        if (packet.result != RESULT.OK)
        {
            MessageBoxController.OpenResultTip(packet.result);
            return;
        }
        if (packet.info == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.BlackList != null)
        {
            Relation relation = new Relation();
            relation.Init(packet.info);
            GameManager.PlayerDataPool.BlackList.AddRelation(relation);
        }

        //社交联系人页面刷新
        if (null != SocialIntercourseFriendsNode.Ins)
            SocialIntercourseFriendsNode.Ins.UpdateBlackList();
    }
}
