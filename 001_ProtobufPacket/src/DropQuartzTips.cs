using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// The tip of a quartz from a drop or a chat link: the quartz detail window, without the obtain
/// effect.
/// </summary>
public class DropQuartzTips
{
    public static void Show(ulong quartzGuid)
    {
        Quartz quartz = GameManager.PlayerDataPool.GetQuartz(quartzGuid);
        if (quartz == null)
        {
            return;
        }
        _QUARTZ protoQuartz = new _QUARTZ();
        quartz.BuildProtoQuartz(protoQuartz);
        Show(protoQuartz);
    }

    public static void Show(_QUARTZ quartz)
    {
        if (quartz == null)
        {
            return;
        }
        QuartzGetWindow.ShowUI(new List<_QUARTZ>() { quartz }, false);
    }
}
