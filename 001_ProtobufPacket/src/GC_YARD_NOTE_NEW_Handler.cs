/*
 * Sets the yard note red-point flag when a new note arrives. The packet's contents are not read.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_NOTE_NEW_Handler.cs
/// 通知玩家新留言 (lua:ReceP/GC_YARD_NOTE_NEW.lua)
/// 
/// </summary>
public class GC_YARD_NOTE_NEW_Handler
{
    public static void ReceivePacket(GC_YARD_NOTE_NEW packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.YardData.IsNoteRedPoint = true;
        }
    }
}
