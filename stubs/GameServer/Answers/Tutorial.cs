// The server stand-in's answers for the tutorial: the steps done and the groups finished, kept for the player and sent
// at login; the step that ends a group (GameServer.txt tutorialGroups=group:its last step,...) finishes it; the quests of the
// quest ball, the tutorial's entry (tutorialQuests=id:status,... and tutorialBranchQuests, the first branch's), done as the player
// opens the window that a guide quest's update names.
using System.Collections.Generic;
using ProtobufPacket;

namespace GameServer
{
    partial class Player
    {
        public List<int> TutorialSteps = new List<int>();
        public List<int> TutorialGroups = new List<int>();
        public List<int> TutorialQuestsDone = new List<int>();
    }

    public partial class Server
    {
        public const int GC_SYNC_TUTORIAL_DATA_ID = 276, GC_SYNC_TUTORIAL_QUEST_ID = 313, GC_TUTORIAL_FINISHGROUP_ID = 523, GC_TUTORIAL_QUEST_UPDATE_ID = 314;

        partial class Connection
        {
            // the login's data, before the entry into the main scene (the quest ball reads its quests when it opens)
            void SendTutorial()
            {
                GC_SYNC_TUTORIAL_DATA data = new GC_SYNC_TUTORIAL_DATA();
                data.CompleteData.AddRange(m_player.TutorialSteps);
                data.FinishGroup.AddRange(m_player.TutorialGroups);
                Send(GC_SYNC_TUTORIAL_DATA_ID, Serialize(data));

                GC_SYNC_TUTORIAL_QUEST quests = new GC_SYNC_TUTORIAL_QUEST { data = new _TutorialQuest() };
                quests.data.quest.AddRange(Quests("tutorialQuests"));
                quests.data.FirstBranchQuest.AddRange(Quests("tutorialBranchQuests"));
                Send(GC_SYNC_TUTORIAL_QUEST_ID, Serialize(quests));
            }

            List<_Quest> Quests(string key)
            {
                List<_Quest> quests = new List<_Quest>();
                foreach (string q in m_server.m_settings.Get(key, string.Empty).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                    quests.Add(new _Quest { id = int.Parse(q.Split(':')[0]), status = m_player.TutorialQuestsDone.Contains(int.Parse(q.Split(':')[0])) ? (int)Games.GlobeDefine.QuestStatus.Deliver : int.Parse(q.Split(':')[1]), progress = 0 });
                return quests;
            }

            // a guide quest's update, sent as the player opens a window (its updateType: a TutorialQuest row's CLASSID): each of
            // the player's quests of that class that goes on is done (2: its award to take), its need (NEEDPARAM1) reached
            void On_CG_UPDATE_QUEST(CG_UPDATE_QUEST request)
            {
                if (request.questType != (int)QuestType.QuestTypeGuide)
                    return;
                List<_Quest> quests = Quests("tutorialQuests");
                quests.AddRange(Quests("tutorialBranchQuests"));
                foreach (_Quest quest in quests)
                {
                    string[] row = TableRow("TutorialQuest", quest.id);
                    if (row == null || int.Parse(row[3]) != request.updateType || quest.status != (int)Games.GlobeDefine.QuestStatus.Executing)
                        continue;
                    m_player.TutorialQuestsDone.Add(quest.id);
                    Send(GC_TUTORIAL_QUEST_UPDATE_ID, Serialize(new GC_TUTORIAL_QUEST_UPDATE { quest = new _Quest { id = quest.id, status = (int)Games.GlobeDefine.QuestStatus.Deliver, progress = int.Parse(row[12]) } }));
                }
            }

            void On_CG_TUTORIAL_COMPLETE(CG_TUTORIAL_COMPLETE request)
            {
                if (m_player == null || m_player.TutorialSteps.Contains(request.ID))
                    return;
                m_player.TutorialSteps.Add(request.ID);
                foreach (string end in m_server.m_settings.Get("tutorialGroups", string.Empty).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    int group = int.Parse(end.Split(':')[0]);
                    if (int.Parse(end.Split(':')[1]) != request.ID || m_player.TutorialGroups.Contains(group))
                        continue;
                    m_player.TutorialGroups.Add(group);
                    Send(GC_TUTORIAL_FINISHGROUP_ID, Serialize(new GC_TUTORIAL_FINISHGROUP { FinishGroup = group }));
                }
            }
        }
    }
}
