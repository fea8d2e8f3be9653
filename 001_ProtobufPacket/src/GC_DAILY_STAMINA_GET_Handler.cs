/*
 * Records the server timestamp, stores the stamina claim flags, reinitialises an open claim
 * controller and refreshes NPC head flags.
 */
using Games.LogicObj;

public class GC_DAILY_STAMINA_GET_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DAILY_STAMINA_GET packet)
	{
		GameManager.ServerAnsiTime = packet.timestamp;
        // The flags are stored only when a value already exists.
        if (GameManager.PlayerDataPool.DailyStaminaGets != null)
        {
            GameManager.PlayerDataPool.DailyStaminaGets = packet.flags;
        }

        if (null != DailyStaminaGetController.Ins)
        {
            DailyStaminaGetController.Ins.Init();
        }

		ObjManager.RefreshNpcHeadFlag();
	}
}
