/*
 * Checks for the custom head instance but does nothing with the detection signature.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GIVESIGN_FORPICDETECTION_Handler
{
	public static void ReceivePacket(GC_GIVESIGN_FORPICDETECTION packet)
	{
		if(CustomHead.Instance() != null)
        {
		}
	}
}
