/*
 * Passes the mentor task sync to the player's mentor data. Only when that data exists does it
 * raise the mentor task update event so listening UI can redraw.
 */
using UnityEngine;

public class GC_SYNC_MENTOR_TASK_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_MENTOR_TASK packet)
    {
        if (GameManager.PlayerDataPool != null && null != GameManager.PlayerDataPool.MentorData)
        {
            GameManager.PlayerDataPool.MentorData.HandlePacket(packet);
            if (UIDelegate.OnUpdateMentorTask != null)
            {
                UIDelegate.OnUpdateMentorTask();
            }
        }
    }
}
