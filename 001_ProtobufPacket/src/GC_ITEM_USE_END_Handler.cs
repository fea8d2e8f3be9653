/*
 * Shows the quartz gift result controller on every item-use end packet; the packet contents are
 * unused.
 */
using UnityEngine;

using ProtobufPacket;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

public class GC_ITEM_USE_END_Handler
{
    public static void ReceivePacket(GC_ITEM_USE_END packet)
    {
        QuartzGiftGetController.Show();
    }
}
