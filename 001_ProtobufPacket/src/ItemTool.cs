using Games.Item;
using ProtobufPacket;

/// <summary>
/// Copies a server item record onto a bag item, in place.
/// </summary>
public static class ItemTool
{
    public static void BuildFromProtoItem(ref Item item, _ITEM proto)
    {
        if (item == null)
        {
            item = new Item();
        }
        if (proto == null)
        {
            return;
        }
        item.DataID = proto.dataid;
        item.Guid = proto.guid;
        item.StackCount = proto.stackcount;
        item.CreateTime = proto.createtime;
    }
}
