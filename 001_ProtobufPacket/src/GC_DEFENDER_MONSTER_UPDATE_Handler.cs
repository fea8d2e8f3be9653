/// <summary>
/// Updates defender room data, then, inside a DefenderScene, creates, deletes or updates monsters
/// from MonsterList by UpdateType. Deletion also receives BattleWinList, and any other scene or
/// type changes data only.
/// </summary>
public class GC_DEFENDER_MONSTER_UPDATE_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_MONSTER_UPDATE packet)
	{
        GameManager.PlayerDataPool.DefenderRoomInfo.HandlePacket(packet);

        DefenderScene scene = GameManager.CurScene as DefenderScene;
        if (scene == null)
            return;

        if (packet.UpdateType == (int)DefenderController.UpdateType.Create)
            scene.CreateMonster(packet.MonsterList);
		else if (packet.UpdateType == (int)DefenderController.UpdateType.Delete)
            scene.DeleteMonster(packet.MonsterList, packet.BattleWinList);
        else if (packet.UpdateType == (int)DefenderController.UpdateType.Update)
			scene.UpdateMonster(packet.MonsterList);
	}
}
