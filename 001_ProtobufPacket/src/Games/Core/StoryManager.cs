using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

namespace Games.LogicObj
{
    /// <summary>
    /// The story mode (GameManager.storyManager): the story step that PlayerData's m_nStoryLine and
    /// m_nStroyID name is played as a Story; its events drive the scene until the line ends or the
    /// player leaves. The static part tells whether a story line can be entered and which lines and
    /// card stories are new.
    /// </summary>
    public partial class StoryManager
    {
        public enum StoryLineNAReason
        {
            AVAILABLE,
            CARD_LEVEL,
            CARD_AWAKE,
            CARD_INTIMACY,
        }

        public bool StoryMode { get; private set; }
        public Story CurStory { get; private set; }
        public Tab_Story CurStoryTable { get; private set; }
        public StoryModePrecond Precondition { get; private set; }
        // the step and line before the one that is played
        public int LastStep = -1;
        public int LastStoryLine = -1;
        // a GC_ENTER_STORY that came while a scene loaded: it is applied once the scene is in
        public GC_ENTER_STORY m_cachePacket = null;
        public bool SkipMode = false;
        public bool ReloadMainPlayer = false;
        // an event of the story is running (the player waits for it)
        private bool m_bEventRunning = false;

        public StoryManager()
        {
            Precondition = new StoryModePrecond();
        }

        public void SetPrecondition(ENTER_STORY_MODE_SOURCE enterMode, int singleStoryId = -1, bool bFirstLoadingFinished = false)
        {
            Precondition.EnterMode = enterMode;
            Precondition.SingleStoryId = singleStoryId;
            Precondition.FirstLoadingFinished = bFirstLoadingFinished;
        }

        public void ClearPrecondition()
        {
            Precondition.Reset();
        }

        // plays the step that PlayerData names; bReload plays it again when it is the current one
        public void EnterStoryMode(bool bReload, bool bFirstLoading)
        {
            PlayerData player = GameManager.PlayerDataPool;
            if (null == player)
            {
                return;
            }
            Tab_Story story = TableManager.GetStoryByID(player.m_nStroyID, 0);
            if (null == story)
            {
                LogModule.WarningLog("StoryManager: no story " + player.m_nStroyID);
                return;
            }
            if (!bReload && StoryMode && null != CurStoryTable && CurStoryTable.Id == story.Id)
            {
                return;
            }
            if (null != CurStory)
            {
                CurStory.Interupted();
            }
            StoryMode = true;
            Precondition.FirstLoadingFinished = !bFirstLoading;
            CurStoryTable = story;
            CurStory = new Story(story);
            m_bEventRunning = false;
            // a step of another scene takes the player there; the scene shows the story's UI
            if (story.SceneID >= 0 && story.SceneID != GameManager.RunningScene)
            {
                GameManager.EnterGameScene(story.SceneID);
            }
        }

        // the story ends; the server names the scene to go back to (-1: stay)
        public void LeaveStoryMode(int sceneId)
        {
            if (null != CurStory)
            {
                CurStory.Interupted();
            }
            StoryMode = false;
            CurStory = null;
            CurStoryTable = null;
            SkipMode = false;
            m_bEventRunning = false;
            Precondition.Reset();
            if (sceneId >= 0 && sceneId != GameManager.RunningScene)
            {
                GameManager.EnterGameScene(sceneId);
            }
        }

        // the story tells its end once its events are done: it is dropped, so that it does not run (and end) again, and
        // its line ends (-1), as a failed story goes on
        public void OnStoryFinish()
        {
            CurStory = null;
            Precondition.LastFinishedStoryLine = null == GameManager.PlayerDataPool ? -1 : GameManager.PlayerDataPool.m_nStoryLine;
            if (null != GameManager.PlayerDataPool)
            {
                StoryHandler.ReqEnterNextStep(GameManager.PlayerDataPool.m_nStoryLine, -1);
            }
        }

        // a failed story goes on at the given step, or ends (-1)
        public void OnStoryFailed(int nextStoryId)
        {
            // dropped before it is told, as its Failed tells this again
            Story failed = CurStory;
            CurStory = null;
            if (null != failed)
            {
                failed.Failed();
            }
            if (nextStoryId >= 0 && null != GameManager.PlayerDataPool)
            {
                StoryHandler.ReqEnterNextStep(GameManager.PlayerDataPool.m_nStoryLine, nextStoryId);
            }
        }

        public void OnEventStart()
        {
            m_bEventRunning = true;
        }

        // an event that is not a follow keeps the player where it is
        public void OnEventEnter(bool bStopPlayer)
        {
            m_bEventRunning = bStopPlayer;
        }

        public void OnEventLeave(STORY_EVENT eventType)
        {
            m_bEventRunning = false;
        }

        // the player may move: no story, or a story that lets it and no event holding it
        public bool CanMove()
        {
            if (!StoryMode || null == CurStory)
            {
                return true;
            }
            return CurStory.DefaultCanMove && !m_bEventRunning;
        }

        public bool IsCurStoryLineFirstEnter()
        {
            return StoryMode && null != GameManager.PlayerDataPool && LastStoryLine != GameManager.PlayerDataPool.m_nStoryLine;
        }

        // the scene NPC that the tutorial story line binds to, or -1
        public int GetCurTutorialSceneNpcId()
        {
            if (!StoryMode || null == CurStoryTable)
            {
                return -1;
            }
            return CurStoryTable.getStroyNPCCount() > 0 ? CurStoryTable.GetStroyNPCbyIndex(0) : -1;
        }

        // the scene is in: a story reply that waited for it is played now
        public void OnEnterScene()
        {
            if (null != m_cachePacket)
            {
                GC_ENTER_STORY packet = m_cachePacket;
                m_cachePacket = null;
                StoryHandler.RetEnterStory(packet);
            }
            ReloadMainPlayer = false;
        }

        public void OnChangeScene()
        {
            m_bEventRunning = false;
        }

        public void Tick()
        {
            if (StoryMode && null != CurStory)
            {
                CurStory.Update();
            }
        }

        #region story lines
        public static bool StoryLineAvailable(int storyLineId)
        {
            return StoryLineAvailableWithReason(storyLineId) == StoryLineNAReason.AVAILABLE;
        }

        public static StoryLineNAReason StoryLineAvailableWithReason(int storyLineId)
        {
            foreach (StoryLineNAReason reason in StoryLineAvailableWithAllReason(storyLineId))
            {
                return reason;
            }
            return StoryLineNAReason.AVAILABLE;
        }

        public static string CenterNoticeReasonText(StoryLineNAReason reason, int storyLineId)
        {
            Tab_StoryLine line = TableManager.GetStoryLineByID(storyLineId, 0);
            if (null == line)
            {
                return string.Empty;
            }
            switch (reason)
            {
                case StoryLineNAReason.CARD_LEVEL:
                    return string.Format("Lv.{0}", line.CardLevel);
                case StoryLineNAReason.CARD_AWAKE:
                    return string.Format("{0}", line.CardAwakeLevel);
                case StoryLineNAReason.CARD_INTIMACY:
                    return string.Format("{0}", line.CardIntimacy);
            }
            return string.Empty;
        }

        // a line that the player may enter, has not finished and has not yet looked at (as Card's new stories count)
        public static bool IsNewStoryLine(int storyLineId, bool bCheckAvailable, ulong cardGuid = ulong.MaxValue)
        {
            PlayerData player = GameManager.PlayerDataPool;
            if (null == player || player.IsStoryFin(storyLineId) || PlayerPreferenceData.IsClickedCardStory(storyLineId))
            {
                return false;
            }
            return !bCheckAvailable || StoryLineAvailable(storyLineId);
        }
        #endregion
    }
}

public static partial class GameManager
{
    public static Games.LogicObj.StoryManager storyManager { get; private set; }

    static partial void InitStoryManager()
    {
        storyManager = new Games.LogicObj.StoryManager();
    }

    static partial void UpdateStory()
    {
        storyManager.Tick();
    }
}
