/*
 * Forwards the leave-story reply packet unchanged to StoryHandler.RetLeaveStory.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LEAVE_STORY_Handler
{
    public static void ReceivePacket( GC_LEAVE_STORY packet )
    {
        // 请求离开
        StoryHandler.RetLeaveStory( packet );
    }
}
