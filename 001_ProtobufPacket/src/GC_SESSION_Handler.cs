/*
 * Handles the server's session reply: it re-enables packet sending, stores the session's string
 * form as ASCII bytes, then calls the login callback if one is set.
 */
using ProtobufPacket;
using System.Text;
using Network;

/// <summary>
/// GC - CG, 获取服务器生成的sessionid。
/// </summary>
public class GC_SESSION_Handler
{
    public delegate void DelSendLoginPacket();
    public static DelSendLoginPacket DelSendLoginPacketFuc;

    public static void ReceivePacket(GC_SESSION packet)
    {
        NetworkLogic.SetCanSendPacket(true);

        NetworkLogic.Session = Encoding.ASCII.GetBytes(packet.session.ToString());

        if (DelSendLoginPacketFuc != null)
            DelSendLoginPacketFuc();
    }
}
