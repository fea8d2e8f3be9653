// The server stand-in's answers for the heroes, second pass: the skins of the hero in use (GameServer.txt heroSkins) and a skin put on.
using ProtobufPacket;

namespace GameServer
{
    public partial class Server
    {
        public const int GC_HERO_SKIN_ADD_ID = 174;

        partial class Connection
        {
            // the skins of GameServer.txt (heroSkins=id,...) that the hero in use lacks are given to it
            void SyncHeroSkins()
            {
                foreach (string id in m_server.m_settings.Get("heroSkins", string.Empty).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    if (m_player.Hero.SkinList.Contains(int.Parse(id)))
                        continue;
                    m_player.Hero.SkinList.Add(int.Parse(id));
                    Send(GC_HERO_SKIN_ADD_ID, Serialize(new GC_HERO_SKIN_ADD { HeroId = m_player.Hero.HeroId, SkinId = int.Parse(id) }));
                }
            }

            // the hero that holds the skin puts it on (the server keeps no skin table)
            void On_CG_HERO_SKIN_SWITCH(CG_HERO_SKIN_SWITCH request, GC_HERO_SKIN_SWITCH reply)
            {
                _HERO hero = m_player.Heroes.Find(h => h.SkinList.Contains(request.SkinId));
                if (hero == null)
                    return;
                hero.CurSkinId = request.SkinId;
                reply.HeroId = hero.HeroId;
            }
        }
    }
}
