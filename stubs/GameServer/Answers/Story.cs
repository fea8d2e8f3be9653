// The server stand-in's answer of a story line's end: the line that the player has played to its end is finished once
// more (its first award is then the player's to take, Battle.cs).
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public Dictionary<int, int> StoryFins = new Dictionary<int, int>();    // story line -> the times finished here
    }

    public partial class Server
    {
        public const int GC_FIN_STORY_ID = 27;

        partial class Connection
        {
            // the next step of a line needs no answer; its end (-1) finishes the line (a new account's opening story,
            // played before its role is made, is nobody's)
            void On_CG_FINISH_STORY(CG_FINISH_STORY request)
            {
                if (request.id >= 0 || m_player == null)
                    return;
                int times;
                m_player.StoryFins.TryGetValue(request.line, out times);
                m_player.StoryFins[request.line] = ++times;
                Send(GC_FIN_STORY_ID, Serialize(new GC_FIN_STORY { line = request.line, FinTimes = times }));
            }
        }
    }
}
