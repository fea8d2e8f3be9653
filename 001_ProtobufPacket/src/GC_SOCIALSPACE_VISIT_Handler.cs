/*
 * For a valid owner guid (not MaxValue), opens the social space window and closes the quick
 * intercourse window. The packet is passed as the ShowUI parameter, and OnWindowShow hands it to
 * SocialSpaceManager.
 */
using Games;
using ProtobufPacket;

/// <summary>
/// 该协议代表被访问者接收访客记录
/// </summary>
public class GC_SOCIALSPACE_VISIT_Handler
{
    public static void ReceivePacket(GC_SOCIALSPACE_VISIT packet)
    {
        if(packet.SpaceOwnerGuid == ulong.MaxValue)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.SocialIntercourseRoot, OnWindowShow,packet);
        UIManager.CloseUI(UIInfo.QuickIntercourseRoot);
    }

    public static void OnWindowShow(bool bSuccess, object param)
    {
        GC_SOCIALSPACE_VISIT packet = param as GC_SOCIALSPACE_VISIT;
        SocialSpaceManager.RefreshSpaceData(packet);
    }
}
