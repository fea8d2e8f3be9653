/*
 * Hands the server's upload signature, bucket, app ID, file path, file ID as text and sign type to
 * the image upload manager when it exists.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GIVESIGN_FORPIC_Handler
{
	public static void ReceivePacket(GC_GIVESIGN_FORPIC packet)
	{
		if(UploadImageManager._instance != null)
        {
            UploadImageManager._instance.GetServerSignToUpload(packet.bucketname, packet.appid, packet.sign, packet.filePath, packet.fileId.ToString(), packet.reqSignType); 
		}
	}
}
