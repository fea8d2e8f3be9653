using Games.GlobeDefine;
using Games.Table;

namespace Games
{
    // Which scene NPCs are created, with which role data and dialog, by the environment.
    public static partial class Utils
    {
        private static bool IsNight()
        {
            return null != GameManager.EnvManager && null != GameManager.EnvManager.CurEvnTable && GameManager.EnvManager.CurEvnTable.EnvirType == (int)SCENE_ENVIRONMENT_TYPE.NIGHT;
        }

        // the role data of a scene NPC: its night data at night when it has one
        public static int GetNPCDataIDByEnv(Tab_SceneNpc tab)
        {
            if (null == tab)
            {
                return -1;
            }
            return IsNight() && tab.NightDataID != -1 ? tab.NightDataID : tab.DataID;
        }

        public static int GetNPCDialogIDByEnv(Tab_SceneNpc tab)
        {
            if (null == tab)
            {
                return -1;
            }
            return IsNight() && tab.NightDialogID != -1 ? tab.NightDialogID : tab.DialogID;
        }

        public static bool IsCanCreateNpcByRule(Tab_SceneNpc tab)
        {
            return null != tab && IsCanCreateNpcByRule(tab.CreateRule, -1, tab.Id);
        }

        // a create rule: the story line that must be finished and the function that must be open
        // (-1: none); no rule (-1) always creates
        public static bool IsCanCreateNpcByRule(int ruleId, int storyLine, int sceneNpcId)
        {
            if (ruleId < 0)
            {
                return true;
            }
            Tab_SceneNpcCreateRule rule = TableManager.GetSceneNpcCreateRuleByID(ruleId, 0);
            if (null == rule || null == GameManager.PlayerDataPool)
            {
                return false;
            }
            if (rule.ReqStoryLine != -1 && !GameManager.PlayerDataPool.IsStoryFin(rule.ReqStoryLine))
            {
                return false;
            }
            return rule.ReqFunction == -1 || TutorialManager.IsFunctionUnlock(rule.ReqFunction);
        }

        // in story mode only the NPCs of the story are in the scene
        public static bool IsCanCreateNpcSpecial(Tab_SceneNpc tab)
        {
            Games.LogicObj.StoryManager story = GameManager.storyManager;
            if (null == tab || null == story || !story.StoryMode || null == story.CurStoryTable)
            {
                return null != tab;
            }
            for (int i = 0; i < story.CurStoryTable.getStroyNPCCount(); i++)
            {
                if (story.CurStoryTable.GetStroyNPCbyIndex(i) == tab.Id)
                {
                    return true;
                }
            }
            return false;
        }

        // the NPCs' function icons show outside story mode
        public static bool IsCanShowNpcFunIcon()
        {
            return null == GameManager.storyManager || !GameManager.storyManager.StoryMode;
        }
    }
}
