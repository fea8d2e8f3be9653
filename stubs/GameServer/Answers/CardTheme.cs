// The server stand-in's answers for the card theme day and the craft cards: the day's theme on the player's entry
// (GameServer.txt cardTheme), a hire of the theme's card counted, with the battles that it gives (cardThemeBattles); a
// craft card's quests started (craftCardQuests<id>) and a quest's award taken, the craft's final step.
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    // the hires of the theme's card that the player made today
    partial class Player
    {
        public int ThemeHires;
        // the quests that the craft cards started gave
        public List<_CommonQuest> CraftQuests = new List<_CommonQuest>();
        // the craft card going (-1: none)
        public int GoingCraft = -1;
    }

    public partial class Server
    {
        public const int GC_SYNC_COMMON_QUEST_ID = 1041, GC_SYNC_CRAFT_CARD_ID = 1067, GC_CARD_THEME_OPEN_ID = 1068, GC_UPDATE_CARD_THEME_DAY_ID = 1076;

        partial class Connection
        {
            // the theme of the day, and no hire yet
            void SyncCardTheme()
            {
                int theme = m_server.m_settings.GetInt("cardTheme", -1);
                if (theme == -1)
                    return;
                Send(GC_CARD_THEME_OPEN_ID, Serialize(new GC_CARD_THEME_OPEN { theme = theme }));
                SendThemeDay(GC_UPDATE_CARD_THEME_DAY.UpdateType.HIRE_COUNT);
            }

            // one hire more, and its battles (the client checks the hires that its table allows)
            void On_CG_HIRE_THEME_DAY_CARD(CG_HIRE_THEME_DAY_CARD request)
            {
                m_player.ThemeHires++;
                SendThemeDay(GC_UPDATE_CARD_THEME_DAY.UpdateType.HIRE_COUNT);
                SendThemeDay(GC_UPDATE_CARD_THEME_DAY.UpdateType.BATTLE_COUNT);
            }

            void SendThemeDay(GC_UPDATE_CARD_THEME_DAY.UpdateType type)
            {
                GC_UPDATE_CARD_THEME_DAY update = new GC_UPDATE_CARD_THEME_DAY();
                update.updateType = (int)type;
                update.hireCount = m_player.ThemeHires;
                update.battleCount = m_player.ThemeHires * m_server.m_settings.GetInt("cardThemeBattles", 0);
                Send(GC_UPDATE_CARD_THEME_DAY_ID, Serialize(update));
            }

            // the craft card goes, with its quests of GameServer.txt (those that the player has keep their state)
            void On_CG_START_CRAFT_CARD_QUEST(CG_START_CRAFT_CARD_QUEST request)
            {
                m_player.GoingCraft = request.craftCardId;
                Send(GC_SYNC_CRAFT_CARD_ID, Serialize(new GC_SYNC_CRAFT_CARD { goingCraftCardId = request.craftCardId }));
                GC_SYNC_COMMON_QUEST sync = new GC_SYNC_COMMON_QUEST();
                foreach (string q in m_server.m_settings.Get("craftCardQuests" + request.craftCardId, string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] f = q.Split(':');
                    if (m_player.CraftQuests.Exists(c => c.quest.id == int.Parse(f[0])))
                        continue;
                    _CommonQuest quest = new _CommonQuest { quest = new _Quest { id = int.Parse(f[0]), status = int.Parse(f[1]), progress = int.Parse(f[2]) } };
                    m_player.CraftQuests.Add(quest);
                    sync.quests.Add(quest);
                }
                Send(GC_SYNC_COMMON_QUEST_ID, Serialize(sync));
            }

            // the craft's final step: the cards chosen for its recipe go, and the craft's card (its CraftCard row's CRAFTCARDID)
            // comes; no craft goes then
            void On_CG_CRAFT_CARD(CG_CRAFT_CARD request)
            {
                string[] row = TableRow("CraftCard", request.craftCardId);
                if (row == null || request.craftCardId != m_player.GoingCraft || request.cardGuidList.Count == 0
                    || !request.cardGuidList.TrueForAll(g => g != m_player.Card.Guid && m_player.Cards.Exists(c => c.Guid == g)))
                    return;
                m_player.Cards.RemoveAll(c => request.cardGuidList.Contains(c.Guid));
                Send(GC_CARD_DELETE_ID, Serialize(new GC_CARD_DELETE { Guid = new List<ulong>(request.cardGuidList) }));
                Send(GC_CARD_ADD_ID, Serialize(new GC_CARD_ADD { CardInfo = new List<_CARD> { NewCard(int.Parse(row[2])) } }));
                m_player.GoingCraft = -1;
                Send(GC_SYNC_CRAFT_CARD_ID, Serialize(new GC_SYNC_CRAFT_CARD { goingCraftCardId = -1 }));
            }

            // a completed quest's award taken (status 2): the quest is finished (3)
            void On_CG_GET_CRAFT_QUEST_AWARD(CG_GET_CRAFT_QUEST_AWARD request)
            {
                _CommonQuest quest = m_player.CraftQuests.Find(c => c.quest.id == request.questId);
                if (quest == null || quest.quest.status != (int)Games.GlobeDefine.CommonQuestStatus.COMPLETED)
                    return;
                quest.quest.status = (int)Games.GlobeDefine.CommonQuestStatus.FINISHED;
                GC_SYNC_COMMON_QUEST sync = new GC_SYNC_COMMON_QUEST();
                sync.quests.Add(quest);
                Send(GC_SYNC_COMMON_QUEST_ID, Serialize(sync));
            }
        }
    }
}
