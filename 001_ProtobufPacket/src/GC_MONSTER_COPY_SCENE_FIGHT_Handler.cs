/*
 * Applies a monster copy scene fight packet to the monster fish manager, then re-runs Init on the
 * monster fish controller if one exists.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MONSTER_COPY_SCENE_FIGHT_Handler
{
    public static void ReceivePacket(GC_MONSTER_COPY_SCENE_FIGHT packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.MonsterFishManager.HandlePacket(packet);
        }

        if (UIControllerBase<MonsterFishController>.Instance() != null)
        {
            UIControllerBase<MonsterFishController>.Instance().Init();
        }
    }
}
