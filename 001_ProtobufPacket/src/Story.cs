/*
 * Runs one story: it builds the ordered event list from a story table row and advances the events
 * each frame. When every event is finished it calls Finish. The game speed level in force before
 * the story is saved in the constructor and restored by Finish, Failed and Interupted. When the
 * last event auto-starts, it may show the prompt for a newly opened story level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Games.Table;
using Games.LevelLogic;
using Games.GlobeDefine;
using Common.Utils;

public class Story
{
    private int mEnterGameSpeedLv = 0;
    public bool DefaultCanMove { get; private set; }

    public int EnterGameSpeedLv
    {
        get { return mEnterGameSpeedLv; }
        private set
        {
            mEnterGameSpeedLv = value;
            if (SoundManager.PitchDebug)
            {
                LogModule.DebugLogFormat("kestrel temp: enter game speed lv {0}", mEnterGameSpeedLv);
            }
        }
    }

    private List<StoryEvent> m_EventList = new List<StoryEvent>();
    public List<StoryEvent> EventList { get { return m_EventList; } }

    private Story() { }

    public Story(Tab_Story _story)
    {
        m_EventList.Clear();
        if (null == _story)
        {
            return;
        }

        // A story whose table sets DefaultCanMove forces the saved story speed level to 3 before
        // that level is applied below.
        DefaultCanMove = _story.DefaultCanMove == 1;
        if (DefaultCanMove)
        {
            PlayerPreferenceData.StorySpeedLv = 3;
        }

        // Saves the current speed so that it can be restored when the story ends. The story speed
        // is not applied while the story plays before login.
        EnterGameSpeedLv = GameManager.GameSpeedLv;
        if (!BeforeLoginSceneLogic.IsStoryBeforeLogin) { GameManager.GameSpeedLv = PlayerPreferenceData.StorySpeedLv; }

        bool parallelStory = true;

        // Skips negative ids, ids missing from the table, and events that the creator does not
        // build, so indexes in the list need not match the table's indexes.
        for (int i = 0; i < _story.getEventIDCount(); ++i)
        {
            int id = _story.GetEventIDbyIndex(i);
            if (id >= 0)
            {
                Tab_StoryEvent storyEvent = TableManager.GetStoryEventByID(id, 0);
                if (null != storyEvent)
                {
                    StoryEvent story = StoryEventCreater.Create(storyEvent);
                    if (story != null)
                    {
                        m_EventList.Add(story);

                        if (parallelStory && story.StopEventID != -1)
                        {
                            parallelStory = false;
                        }
                    }
                }
            }
        }

        // Runs only if at least one event has a StopEventID. Each such event is linked to the
        // first event in the list whose id matches; when nothing matches, StopStoryEvent is left
        // unset.
        if (!parallelStory)
        {
            for (int i = 0; i < m_EventList.Count; ++i)
            {
                if (m_EventList[i] != null && m_EventList[i].StopEventID != -1)
                {
                    for (int j = 0; j < m_EventList.Count; ++j)
                    {
                        if (m_EventList[j] != null && m_EventList[j].m_nID == m_EventList[i].StopEventID)
                        {
                            m_EventList[i].StopStoryEvent = m_EventList[j];
                            break;
                        }
                    }
                }
            }
        }
    }

    public StoryEvent GetEvent(int eventId)
    {
        foreach (StoryEvent storyEvent in m_EventList)
        {
            if (null != storyEvent && storyEvent.m_nID == eventId)
            {
                return storyEvent;
            }
        }

        return null;
    }

    public void Failed()
    {
        if (null != GameManager.storyManager)
        {
            GameManager.GameSpeedLv = EnterGameSpeedLv;
            GameManager.storyManager.OnStoryFailed(-1);
        }
    }

    public void Finish()
    {
        if (null != GameManager.storyManager)
        {
            GameManager.GameSpeedLv = EnterGameSpeedLv;
            GameManager.storyManager.OnStoryFinish();
        }
    }

    public void Interupted()
    {
        if (null == m_EventList)
        {
            return;
        }

        GameManager.GameSpeedLv = EnterGameSpeedLv;

        for (int i = 0; i < m_EventList.Count; ++i)
        {
            if (null == m_EventList[i])
            {
                continue;
            }
            m_EventList[i].Leave();
        }
    }

    public void RefreshSpeed()
    {
        if (null == m_EventList)
        {
            return;
        }

        for (int i = 0; i < m_EventList.Count; ++i)
        {
            if (null == m_EventList[i] || m_EventList[i].State != STORY_EVENT_STATE.ACITVE)
            {
                continue;
            }
            // Only events that are currently active pick up the new speed.
            m_EventList[i].RefreshSpeed();
        }
    }

    public void Update()
    {
        if (null == m_EventList)
        {
            return;
        }
        // Null slots count as finished. For example, with three slots where one is null and two
        // are FINISH, the count is 3, which equals Count, so Finish runs. An empty list also
        // finishes.
        int finishedEventNumber = 0;
        for (int i = 0; i < m_EventList.Count; ++i)
        {
            if (null == m_EventList[i])
            {
                ++finishedEventNumber;
                continue;
            }

            if (STORY_EVENT_STATE.INIT == m_EventList[i].State)
            {
                // Events in the INIT state that are not AutoActive wait here to be started
                // elsewhere. A started event is not updated until the next frame.
                if (m_EventList[i].AutoActive)
                {
                    m_EventList[i].Start();
                    // The level-open check runs only when the last event in the list auto-starts.
                    if (i == m_EventList.Count - 1)
                    {
                        CheckNewLevelByStoryEnd();
                    }
                }
                continue;
            }
            else if (STORY_EVENT_STATE.FINISH == m_EventList[i].State)
            {
                ++finishedEventNumber;
                continue;
            }
            else if (STORY_EVENT_STATE.ACITVE == m_EventList[i].State || STORY_EVENT_STATE.WAITING == m_EventList[i].State)
            {
                // Both active and waiting events are updated, and neither counts as finished.
                m_EventList[i].Update();
            }
        }

        if (finishedEventNumber == m_EventList.Count)
        {
            Finish();
        }
    }

    public void CheckStartEventByTalkEnd()
    {
        if (null == m_EventList)
        {
            return;
        }

        for (int i = 0; i < m_EventList.Count; ++i)
        {
            if (null != m_EventList[i])
            {
                m_EventList[i].CheckStartByTalkEnd();
            }
        }
    }

    private void CheckNewLevelByStoryEnd()
    {
        if (null == GameManager.storyManager)
        {
            return;
        }

        // No level-open prompt is shown when the story is replayed through the memory entry modes.
        if (GameManager.storyManager.Precondition.EnterMode == ENTER_STORY_MODE_SOURCE.STORY_MEMORY
            || GameManager.storyManager.Precondition.EnterMode == ENTER_STORY_MODE_SOURCE.STORY_MEMORY_MV)
        {
            return;
        }

        Tab_Story curStory = GameManager.storyManager.CurStoryTable;
        if (null == curStory)
        {
            return;
        }
        int lineId = curStory.LindID;
        int storyId = curStory.Id;

        // 故事播放之前已经通关就不弹出关卡开启提示
        if (GameManager.storyManager.Precondition.SingleStoryId != -1)
        {
            return;
        }

        // Any branch id other than -1 suppresses the prompt.
        for (int i = 0; i < curStory.getBranchCount(); ++i)
        {
            if (curStory.GetBranchbyIndex(i) != -1)
            {
                return;
            }
        }

        Dictionary<int, List<Tab_StoryLevel>> storyLevelsMap = TableManager.GetStoryLevel();

        foreach (var item in storyLevelsMap.Values)
        {
            foreach (Tab_StoryLevel tabStoryLevel in item)
            {
                // Shows the prompt for the first story level whose line matches the story line in
                // the data pool, then stops searching.
                if (tabStoryLevel.StoryLineId == GameManager.PlayerDataPool.m_nStoryLine)
                {
                    TutorialQuestCompleteWindow.ShowStoryLevelOpen(tabStoryLevel.Id);
                    return;
                }
            }
        }
    }
}
