/// <summary>
/// Forwards a monster-attack packet to the current scene only when it is a DefenderScene.
/// </summary>
public class GC_DEFENDER_MONSTER_ATTACK_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_MONSTER_ATTACK packet)
	{
		DefenderScene scene = GameManager.CurScene as DefenderScene;
		if (scene == null)
			return;

		scene.HandlePacket(packet); 
	}
}
