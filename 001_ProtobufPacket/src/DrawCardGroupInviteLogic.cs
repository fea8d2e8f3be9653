/*
 * Handles draw-card invites and accepts only group-type items. It sends a CG_DRAWCARD_INVITE_PAK
 * with the group's guid, records the guid in SelectGuids, and turns off the item's invite state.
 * It reports false for inviting again.
 */
using UnityEngine;

public class DrawCardGroupInviteLogic : GroupBaseInviteLogic {

    public override bool OnInvited(InviteItem item, object userData)
    {
        if (null == item)
        {
            return false;
        }

        InviteItem comp = item.GetComponent<InviteItem>();
        if (comp == null)
        {
            return false;
        }

        // Items of any other type are rejected, and no packet is sent.
        if (comp.InviteItemType != InviteItem.ItemType.Group)
        {
            return false;
        }

        //邀请组队
        CG_DRAWCARD_INVITE_PAK data = new CG_DRAWCARD_INVITE_PAK();
        //组队，需要邀请所有队员加入
        data.data.GroupGuid.Add(comp.CurGuid);
        data.SendPacket();

        // The guid is recorded only after the packet has been sent.
        SelectGuids.Add(comp.CurGuid);
        item.SetInviteActive(false);
        return true;
    }

    public override bool CanInviteAgain()
    {
        return false;
    }

    public override string TitleString
    {
        get { return StrDictionary.GetDicByID(7474); }
    }

}
