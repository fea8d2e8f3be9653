/*
 * Applies a monster fish boss packet to the monster fish manager, then re-runs Init on the monster
 * fish controller if one exists.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MONSTER_FISH_BOSS_Handler
{
    public static void ReceivePacket(GC_MONSTER_FISH_BOSS packet)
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
