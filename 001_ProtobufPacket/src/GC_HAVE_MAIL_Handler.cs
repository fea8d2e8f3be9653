/*
 * Receives the mail notice packet and takes no action.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HAVE_MAIL_Handler
{
	public static void ReceivePacket(GC_HAVE_MAIL packet)
	{
	}
}
