using ProtobufPacket;

/// <summary>
/// GC_YARD_NOTIFY_OWNER_Handler.cs
/// 通知家园信息 (lua:ReceP/GC_YARD_NOTIFY_OWNER.lua)
/// 当角色拜访好友家园；
/// </summary>
public class GC_YARD_NOTIFY_OWNER_Handler
{
    /// <summary>
    /// Assumes the yard instance exists.
    /// </summary>
    public static void ReceivePacket(GC_YARD_NOTIFY_OWNER packet)
    {
        Yard.Instance.HandlePacket(packet);
    }
}
