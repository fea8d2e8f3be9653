/*
 * Story event that makes a scene NPC walk after the main player until a chosen stop event of the
 * current story becomes active or finishes. Enter finds the NPC, the player and the stop event,
 * and calls Leave if any of them is missing. It then fills in defaults for animation, speed,
 * distance and re-path interval, and overrides the NPC's move speed. Update polls the stop event
 * every frame and, once per interval, sends a new move order when the NPC has fallen far enough
 * behind. Leave puts back the saved speed.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

/// <summary>
/// 功能: 即指定NPC跟随主角，直到停止事件被开始执行为止
/// 
/// 参数为： 
/// m_IntParam[0] 跟随主角的NPC ID
/// m_IntParam[1] 停止事件的事件ID
/// m_IntParam[2] （可选）跟随时的动作ID，在MoveTo()的anime参数中传递，缺省值为1004
/// 
/// m_FloatParam[0] （可选）跟随时的速度，缺省值为3
/// m_FloatParam[1] （可选）停止时距离主角的距离，缺省值为1.5
/// m_FloatParam[2] （可选）检查未来某个时点的距离，及重新创建“寻路-跟随”命令的时间间隔，缺省值为1S
/// </summary>
public class StoryEvent_Follow : StoryEvent
{
    private Obj_Char    m_Char;
    private StoryEvent  m_StopEvent;

    private int     m_FollowAnime;
    private float   m_Speed;
    private float   m_Distance;
    /// <summary>
    /// Interval in seconds between follow checks; a value of 0 means every Update checks.
    /// </summary>
    private float   m_Postpone;

    /// <summary>
    /// Set only once the NPC's speed has been overridden, so a Leave caused by an early abort in
    /// Enter does not write back a speed that was never saved.
    /// </summary>
    private bool    m_ModSpeed;
    private float   m_OrigSpeed;

    private float   mLastFollowTime;

    /// <summary>
    /// Default interval, used when m_FloatParam[2] is negative.
    /// </summary>
    private const float FOLLOW_CHECK_TIME = 1.0f;

    public StoryEvent_Follow() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.FOLLOW; }

    public override void Enter()
    {
        if (m_State == STORY_EVENT_STATE.ACITVE)    //防止事件在激活状态又被激活
            return;
        
        base.Enter();

        //////////////////////////获取NPC对象并检查指定的剧情事件是否有效////////////////////////

        m_Char = ObjManager.GetObjNPCBySceneNPCID(m_IntParam[0]);
        if (null == m_Char)
        {
            // Each failed lookup logs the problem and calls Leave, so the event ends instead of
            // staying active with no target.
            LogModule.ErrorLogFormat("invalid npc {0}, aborting @ {1} StoryEvent_Follow", m_IntParam[0], m_nID);
            Leave();
            return;
        }

        Obj_Player player = ObjManager.MainPlayer;
        if (player == null)
        {
            LogModule.ErrorLogFormat("main player not exists, aborting @ {0} StoryEvent_Follow", m_nID);
            Leave();
            return;
        }

        // m_StopEvent is only assigned when both the story manager and its current story exist.
        int stopEventID = m_IntParam[1];
        if (GameManager.storyManager != null && GameManager.storyManager.CurStory != null)
            m_StopEvent = GameManager.storyManager.CurStory.GetEvent(stopEventID);
        if (null == m_StopEvent)
        {
            LogModule.ErrorLogFormat("invalid stop event id {0}, aborting @ {1} StoryEvent_Follow", stopEventID, m_nID);
            Leave();
            return;
        }

        //////////////////////设置动作///////////////////////

        m_FollowAnime = m_IntParam[2];
        // -1 in the table means "not set" and falls back to animation 1004; any other value passes
        // through unchanged.
        if (-1 == m_FollowAnime)
        {
            LogModule.DebugLogFormat("set default follow anime id to {0} @ {1} StoryEvent_Follow", 1004, m_nID);
            m_FollowAnime = 1004;
        }
        

        ///////////////////////设置速度////////////////////////

        //NavMeshAgent.speed默认是3.5MoveSpeed会根据模板数据覆盖，所以修改速度等同于修改MoveSpeed
        m_Speed = m_FloatParam[0];
        // A zero or negative speed falls back to 3. For example, a table value of 0 gives a speed
        // of 3.
        if (m_Speed <= 0)
        {
            LogModule.DebugLogFormat("invalid speed {0}, set to 3 for default @ {1} StoryEvent_Follow", m_FloatParam[0], m_nID);
            m_Speed = 3;
        }
        m_ModSpeed = true;
        // The original speed is saved before it is overwritten, so Leave can restore it.
        m_OrigSpeed = m_Char.MoveSpeed;
        m_Char.MoveSpeed = m_Speed;

        //////////////////////设置距离//////////////////////

        m_Distance = m_FloatParam[1];
        // A non-positive distance falls back to the player's model StopRange. If that is also
        // non-positive, or the model is missing, it falls back to 1.5.
        if (m_Distance <= 0)
        {
            //目前取的是停止距离
            Games.Table.Tab_CharModel model = player.GetBaseCharModelTab();
            if (null != model)
                m_Distance = model.StopRange;
            if (m_Distance <= 0)
            {
                LogModule.DebugLogFormat("invalid stop distance {0} in Tab_CharModel, set to 1.5 for default @ {1} StoryEvent_Follow",
                   m_Distance, m_nID);
                m_Distance= 1.5f;
            }
        }

        ///////////////////////设置寻路判定的时间间隔//////////////////////

        m_Postpone = FOLLOW_CHECK_TIME;
        // Any non-negative value replaces the 1-second default, including 0, because the test is
        // >=.
        if (m_FloatParam[2] >= 0.0f)
        {
            m_Postpone = m_FloatParam[2];
            LogModule.DebugLogFormat("postpone time have been corrected to {0}s @ {1} StoryEvent_Follow", m_Postpone, m_nID);
        }

        // Starting the timer at entry delays the first move order by one full interval.
        mLastFollowTime = Time.time;
    }

    public override void Update()
    {
        base.Update();

        // Only an active event follows the player. The state is checked after base.Update, so any
        // state change made there is seen.
        if (m_State != STORY_EVENT_STATE.ACITVE)
            return;

        if (m_StopEvent == null)
        {
            LogModule.ErrorLogFormat("stop event not found, aborting @ {0} StoryEvent_Follow", m_nID);
            Leave();
            return;
        }
        //停止事件会因为某种其它原因跳过等而激活，这种情况下也结束本事件(也包括停止事件结束的情况)
        STORY_EVENT_STATE stopEventState = m_StopEvent.State;
        if (stopEventState == STORY_EVENT_STATE.ACITVE ||
            stopEventState == STORY_EVENT_STATE.FINISH)
        {
            LogModule.DebugLogFormat("stop event state {0}, about to leave @ {1} StoryEvent_Follow",
                stopEventState, m_nID);
            Leave();
            return;
        }

        float timeNow = Time.time;
        // Example: with m_Postpone at 1 and the last check at t=10.0, the next check happens on
        // the first Update where Time.time >= 11.0. The timer is reset even when the NPC or player
        // is missing.
        if (timeNow - mLastFollowTime >= m_Postpone)
        {
            mLastFollowTime = timeNow;

            Obj_Player player = ObjManager.MainPlayer;
            if (null == m_Char || null == player)
                return;

            // A move order is sent only when the NPC is at least m_Distance away, and it asks the
            // NPC to stop at that distance. With a distance of 1.5, an NPC 4 units away gets a
            // move order; one 1.2 units away does not.
            if (Vector3.Distance(m_Char.Position, player.Position) >= m_Distance)
                m_Char.MoveTo(player, m_Distance, m_FollowAnime);
        }
    }

    public override void Leave()
    {
        base.Leave();
        // The speed is restored after base.Leave, and only if Enter got far enough to override it.
        if (m_Char != null && m_ModSpeed)
            m_Char.MoveSpeed = m_OrigSpeed;
    }
}
