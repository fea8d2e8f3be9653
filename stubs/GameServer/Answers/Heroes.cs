// The server stand-in's answers for the heroes: the skins of the hero in use (GameServer.txt heroSkins) and a skin put on,
// a trait skill's level; the exp of a won fight, which fills the hero's levels; a dye colour unlocked and taken.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public int HeroExp;     // the exp that the hero has of its level
        public List<int> DyeColors = new List<int>();   // the dye colours that the player unlocked
    }

    public partial class Server
    {
        public const int GC_HERO_SKIN_ADD_ID = 174, GC_UPDATE_UNLOCKED_COLOR_ITEM_ID = 483, GC_HERO_CHANGE_DYE_COLOR_ID = 488;
        public const int GC_HERO_RELAXANIM_ID = 397, GC_RELAXANIM_WITHCARD_ID = 403;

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

            // a won fight's exp (GameServer.txt storyWinExp): the hero goes up a level while its exp fills the EXPNEED of its
            // level's HeroLevel row; the exp given
            int AddHeroExp()
            {
                m_player.HeroExp += m_server.m_settings.GetInt("storyWinExp", 0);
                for (string[] row; (row = TableRow("HeroLevel", m_player.User.level)) != null && m_player.HeroExp >= int.Parse(row[2]); m_player.User.level++)
                    m_player.HeroExp -= int.Parse(row[2]);
                GC_HERO_ADDEXP exp = new GC_HERO_ADDEXP();
                exp.Exp = m_player.HeroExp;
                exp.Level = m_player.User.level;
                Send(GC_HERO_ADDEXP_ID, Serialize(exp));
                return m_server.m_settings.GetInt("storyWinExp", 0);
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

            // a dye colour unlocked for the diamonds of its DyeColor row's cost; the colours unlocked so far
            void On_CG_REQ_UNLOCK_COLOR_ITEM(CG_REQ_UNLOCK_COLOR_ITEM request)
            {
                string[] row = TableRow("DyeColor", request.id);
                if (row == null || m_player.DyeColors.Contains(request.id) || m_player.YuanBao < int.Parse(row[10]))
                    return;
                m_player.YuanBao -= int.Parse(row[10]);
                SendPurse();
                m_player.DyeColors.Add(request.id);
                Send(GC_UPDATE_UNLOCKED_COLOR_ITEM_ID, Serialize(new GC_UPDATE_UNLOCKED_COLOR_ITEM { idList = new List<int>(m_player.DyeColors) }));
            }

            // the hero takes an unlocked colour, or its own (-1)
            void On_CG_DYE_CHANGE_COLOR(CG_DYE_CHANGE_COLOR request)
            {
                _HERO hero = m_player.Heroes.Find(h => h.HeroId == request.heroId);
                if (hero == null || request.id != -1 && !m_player.DyeColors.Contains(request.id))
                    return;
                hero.DyeColorID = request.id;
                Send(GC_HERO_CHANGE_DYE_COLOR_ID, Serialize(new GC_HERO_CHANGE_DYE_COLOR { HeroId = hero.HeroId, dyeColorId = request.id }));
            }

            // a trait skill (hero id * 10 + its type) goes to the level asked for and takes the item of GameServer.txt
            // (traitSkillItem=id:count; the server keeps no trait table); without the item nothing changes
            void On_CG_HERO_TRAIT_SKILL_LEVELUP(CG_HERO_TRAIT_SKILL_LEVELUP request, GC_HERO_TRAIT_SKILL_LEVELUP reply)
            {
                string[] cost = m_server.m_settings.Get("traitSkillItem", "0:0").Split(':');
                _HERO hero = m_player.Heroes.Find(h => h.HeroId == request.TraitSkillId / 10);
                _ITEM item = m_player.Items.Find(it => it.dataid == int.Parse(cost[0]));
                int slot = hero == null || item == null ? -1 : TakeItem(item.guid, int.Parse(cost[1]));
                if (slot < 0)
                    return;
                SendItemSlot(slot);
                while (hero.TraitSkillLv.Count <= request.TraitSkillId % 10)
                    hero.TraitSkillLv.Add(0);
                hero.TraitSkillLv[request.TraitSkillId % 10] = request.TraitSkillLevel;
                reply.HeroId = hero.HeroId;
                reply.TraitSkillType = request.TraitSkillId % 10;
            }

            // a relax animation, alone or with the called card, played by the player who asks (no other player is in the scene)
            void On_CG_HERO_RELAXANIM(CG_HERO_RELAXANIM request, GC_HERO_RELAXANIM reply)
            {
                reply.PlayerGuid = m_player.User.guid;
            }

            void On_CG_RELAXANIM_WITHCARD(CG_RELAXANIM_WITHCARD request, GC_RELAXANIM_WITHCARD reply)
            {
                reply.PlayerGuid = m_player.User.guid;
            }
        }
    }
}
