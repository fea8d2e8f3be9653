// The server stand-in's answers that move the player between scenes: a scene change, and the containers of the modes that the server starts.
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        partial class Connection
        {
            // the scene of the city guard and of the fireworks match, as the client's container handler enters them
            const int DEFENDER_SCENE = 2100, BOMB_SCENE = 2251, GUILD_ROOM_SCENE = 1400;

            // the player goes to the scene asked for (the guild's room with its buried treasure)
            void On_CG_CHANGE_SCENE(CG_CHANGE_SCENE request, GC_CHANGE_SCENE reply)
            {
                if (request.SceneId == GUILD_ROOM_SCENE)
                    SendGuildTreasure();
                reply.scene = request.SceneId;
                reply.posX = 0f;
                reply.posZ = 0f;
            }

            // the real-time move mode, switched on as a city scene is entered and off as it is left: its answers are the other
            // players' moves in the player's view (GC_RT_CREATE_PLAYER, GC_RT_MOVE), and the stand-in has no other player in a scene
            void On_CG_RT_SWITH_MODE(CG_RT_SWITH_MODE request)
            {
            }

            // the city guard opens at once: the player goes into its container
            void On_CG_DEFENDER_ENTER(CG_DEFENDER_ENTER request)
            {
                EnterContainer(SERVERTYPE.SERVERTYPE_OFFVER, DEFENDER_SCENE);
                DefenderRoom();
            }

            // a match of one is made at once: the player goes into the match's container
            void On_CG_BOMB_MATCH(CG_BOMB_MATCH request, GC_BOMB_MATCH reply)
            {
                EnterContainer(SERVERTYPE.SERVERTYPE_CSPVP, BOMB_SCENE);
            }

            void EnterContainer(SERVERTYPE type, int scene)
            {
                GC_ENTER_CONTAINER container = new GC_ENTER_CONTAINER();
                container.sceneid = scene;
                container.containerType = (int)type;
                container.containerinstcount = 1;
                container.curcontainerinst = 0;
                container.containerplayercount = 1;
                container.isInBattle = false;
                container.isInYard = false;
                Send(GC_ENTER_CONTAINER_ID, Serialize(container));
            }
        }
    }
}
