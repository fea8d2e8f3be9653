/*
 * When the other side cancels the invitation, closes the solo waiting window.
 */
using Network;
using ProtobufPacket;
using UnityEngine;
using Games.Data;
using Games.GlobeDefine;

/// <summary>
/// 对方取消邀请
/// </summary>
public class GC_SOLO_CANCEL_Handler
{
    public static void ReceivePacket(GC_SOLO_CANCEL packet)
    {
        UIManager.CloseUI(UIInfo.SoloWaitRoot);
    }
}
