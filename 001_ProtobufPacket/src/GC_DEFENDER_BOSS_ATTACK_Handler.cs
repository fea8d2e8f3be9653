/// <summary>
/// Forwards a boss-attack packet to the current scene only when it is a DefenderScene.
/// </summary>
public class GC_DEFENDER_BOSS_ATTACK_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_BOSS_ATTACK packet)
	{
		DefenderScene scene = GameManager.CurScene as DefenderScene;
		if (scene == null)
			return;

		scene.HandlePacket(packet);
	}
}
