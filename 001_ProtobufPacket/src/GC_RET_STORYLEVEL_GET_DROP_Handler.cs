/*
 * If the packet has an id and the current scene is a StoryCopyScene, plays sound 21 and kills that
 * monster in the scene.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_STORYLEVEL_GET_DROP_Handler
{
    public static void ReceivePacket(GC_RET_STORYLEVEL_GET_DROP packet)
    {
        StoryCopyScene scene = GameManager.CurScene as StoryCopyScene;
        if (packet.has_Id && scene != null)
        {
            GameManager.SoundManager.PlaySoundEffect(21);
            scene.KillMonster(packet.Id);
        }
    }
}
