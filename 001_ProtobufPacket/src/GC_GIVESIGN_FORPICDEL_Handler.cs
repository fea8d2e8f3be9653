/*
 * Passes the server's delete signature, bucket, app ID, file ID as text and sign type to the
 * custom head when that instance exists.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GIVESIGN_FORPICDEL_Handler
{
	public static void ReceivePacket(GC_GIVESIGN_FORPICDEL packet)
	{
		if(CustomHead.Instance() != null)
        {
            CustomHead.Instance().ServerSignForDelGenerated(packet.bucketname, packet.appid, packet.sign, packet.fileId.ToString(), packet.reqSignType);
		}
	}
}
