/// <summary>
/// Updates defender room data; then, in a DefenderScene, a Create update creates the boss and a
/// Delete update calls UpdateBoss.
/// </summary>
public class GC_DEFENDER_BOSS_UPDATE_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_BOSS_UPDATE packet)
	{
		GameManager.PlayerDataPool.DefenderRoomInfo.HandlePacket(packet);

		DefenderScene scene = GameManager.CurScene as DefenderScene;
		if (scene == null)
			return;

		if (packet.UpdateType == (int)DefenderController.UpdateType.Create)
			scene.CreateBoss();
		else if (packet.UpdateType == (int)DefenderController.UpdateType.Delete)
			scene.UpdateBoss(); 
	}
}
