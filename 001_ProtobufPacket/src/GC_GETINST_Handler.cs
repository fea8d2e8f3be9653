/*
 * Stores the server's container instance count on the player data when present, then shows the
 * main UI's switch-line UI.
 */
using ProtobufPacket;

public class GC_GETINST_Handler
{
    public static void ReceivePacket(GC_GETINST packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.ContainerInstCount = packet.containerinstcount;
        }

        if (null != MainUI.Ins)
        {
            MainUI.Ins.ShowSwitchLineUI();
        }
    }
}
