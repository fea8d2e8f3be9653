// The server stand-in's answers for sharing: the signature that lets a picture go to the picture cloud (PicCloud.cs, which
// checks no signature), under a new file id; a photo taken, which the protocol gives no reply.
using System;
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        public const int GC_GIVESIGN_FORPIC_ID = 268;

        partial class Connection
        {
            void On_CG_ASKFORPIC_SIGN(CG_ASKFORPIC_SIGN request)
            {
                GC_GIVESIGN_FORPIC sign = new GC_GIVESIGN_FORPIC();
                sign.bucketname = request.bucketName;
                sign.appid = 0;
                sign.sign = "stand-in";
                sign.filePath = request.filePath;
                lock (m_server.m_lock)
                {
                    sign.fileId = m_server.m_nextGuid++;
                }
                sign.reqSignType = request.reqSignType;
                Send(GC_GIVESIGN_FORPIC_ID, Serialize(sign));
            }

            void On_CG_SCREENSHOOT_TAKE(CG_SCREENSHOOT_TAKE request)
            {
                Console.WriteLine("a photo taken");
            }
        }
    }
}
