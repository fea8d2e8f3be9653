// A new player's answers of the game server stand-in: a skip to the end of a story line (the opening story's skip) ends the story where the player is.
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        public const int GC_LEAVE_STORY_ID = 26;

        partial class Connection
        {
            void On_CG_STORY_SKIP_TO(CG_STORY_SKIP_TO request)
            {
                if (!request.end)
                    return;
                GC_LEAVE_STORY leave = new GC_LEAVE_STORY();
                leave.id = request.id;
                leave.ret = 0;
                leave.sceneId = -1;
                Send(GC_LEAVE_STORY_ID, Serialize(leave));
            }
        }
    }
}
