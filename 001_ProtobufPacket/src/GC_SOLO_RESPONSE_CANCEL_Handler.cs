/*
 * When the invited player declines the duel, closes the solo waiting window.
 */
using Games;
using ProtobufPacket;

/// <summary>
/// 玩家拒绝玩家对决
/// 关闭等待界面
/// </summary>
public class GC_SOLO_RESPONSE_CANCEL_Handler
{
    public static void ReceivePacket(GC_SOLO_RESPONSE_CANCEL packet)
    {
        UIManager.CloseUI(UIInfo.SoloWaitRoot);
    }
}
