/*
 * Accepts the photo animation update packet without acting on it.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_PHOTOANIM_UPDATE_Handler
{
    public static void ReceivePacket( GC_PHOTOANIM_UPDATE packet )
    {

    }
}
