/*
 * Opens the treasure-hunt guide with the packet's countdown. In a story copy scene, it also spawns
 * the guide monster and records the player position as the starting point.
 */
using UnityEngine;
using ProtobufPacket;
using Networks;

public class GC_TREASUREHUNT_OPENGUIDE_Handler
{
    public static void ReceivePacket(GC_TREASUREHUNT_OPENGUIDE packet)
    {
        if (StoryLevelNewUI.Ins != null)
        {
            // Nothing here runs unless the story level UI exists, so the scene setup is skipped
            // with it.
            StoryLevelNewUI.Ins.OpenTreaSureHuntGuideWindow((int)packet.countDownTime);
            StoryCopyScene storyScene = GameManager.CurScene as StoryCopyScene;
            if (storyScene != null)
            {
                storyScene.CreateGuideMonster();
                storyScene.startPos = Games.LogicObj.ObjManager.MainPlayer.Position;
                storyScene.isMoveToEntry = true;
            }
        }
    }
}
