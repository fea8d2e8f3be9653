/// <summary>
/// Updates defender room data first. Then, only inside a DefenderScene, it creates, deletes or
/// updates the collect objects in CollectList according to UpdateType; any other type or scene
/// changes data only.
/// </summary>
public class GC_DEFENDER_COLLECT_UPDATE_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_COLLECT_UPDATE packet)
	{
		GameManager.PlayerDataPool.DefenderRoomInfo.HandlePacket(packet);

        DefenderScene scene = GameManager.CurScene as DefenderScene;
        if (scene == null)
            return;

        if (packet.UpdateType == (int)DefenderController.UpdateType.Create)
            scene.CreateCollect(packet.CollectList);
        else if (packet.UpdateType == (int)DefenderController.UpdateType.Delete)
            scene.DeleteCollect(packet.CollectList);
        else if (packet.UpdateType == (int)DefenderController.UpdateType.Update)
            scene.UpdateCollect(packet.CollectList);
	}
}
