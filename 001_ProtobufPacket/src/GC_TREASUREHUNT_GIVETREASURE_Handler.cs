/*
 * Grants the treasure-hunt gift with the packet's id, but only when the current scene is a
 * StoryCopyScene.
 */
using UnityEngine;
using ProtobufPacket;
using Networks;

public class GC_TREASUREHUNT_GIVETREASURE_Handler
{
    public static void ReceivePacket(GC_TREASUREHUNT_GIVETREASURE packet)
    {
        StoryCopyScene storyScene = GameManager.CurScene as StoryCopyScene;
        
        if (storyScene != null)
        {
            storyScene.GetTreasureHuntGift(packet.giveTreasureId);
        }
    }
}
