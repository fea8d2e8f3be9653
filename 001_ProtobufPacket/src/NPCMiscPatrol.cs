/*
 * Moves an NPC along a chain of patrol points read from the NpcMiscPatrol table; each row gives a
 * target, a wait time, an idle animation, the next row and an optional removal. Update runs a
 * state machine: Moving ends in the MovingOver callback, Waiting counts down and plays animations,
 * and a click pauses the NPC until its dialog is confirmed or six seconds pass with no dialog
 * open. NPCs that share a groupId in NPCMiscManager.NpcMiscPatrolDic advance together: each one
 * holds in a Ready state until every listed member reaches it, then the whole group is released at
 * once. ChangeTabInfo must run after m_TabMiscPatrol changes so that the cached fields match the
 * row.
 */
using Games.Table;
using Games.LogicObj;
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;

public class NPCMiscPatrol : NPCMiscBase
{
    /// <summary>
    /// Moving and Waiting form the normal cycle; ClickWaiting resumes into ClickMoving and
    /// WaitingClick resumes into Waiting; the three Ready states are group barriers.
    /// </summary>
    public enum State
    {
        Moving,
        Waiting,
        ClickMoving,
        ClickWaiting,
        WaitingClick,
        ReadyWaiting,
        ReadyMoving,
        ReadyDead,
    }

    //move to the point DialogueID
    int MiscDialogId;

    //x position
    float MoveX;

    //z position
    float MoveZ;

    //the index of the NpcMiscPatrol
    int patrolIndex;

    //the current id of the NpcMiscPatrol
    int patrolId;

    //the next id of the NpcMiscPatrol
    int nextPatrolId;

    //waiting time
    float waitingTime;

    //animation ID
    int arrAnim = -1;

    /// <summary>
    /// Number of times the idle animation plays during one wait.
    /// </summary>
    int arrAnimCount;

    /// <summary>
    /// Seconds between idle animation plays; it is an int compared against a float timer.
    /// </summary>
    int arrAnimTime;

    /// <summary>
    /// Seconds spent waiting at the current point; ChangeTabInfo resets it, and so does each
    /// completed wait.
    /// </summary>
    float curWaitingTime;

    /// <summary>
    /// Time since the last idle animation play.
    /// </summary>
    float curPlayAnimTime;

    /// <summary>
    /// Idle animation plays so far at this point.
    /// </summary>
    int curPlayAnimTimes;

    //dead ID
    int arrDead = -1;

    /// <summary>
    /// Group key from Setup param 1; -1 means ungrouped, and then MovingOver leaves the state at
    /// Moving, so the NPC stops after its first point.
    /// </summary>
    int groupId = -1;

    //the config table
    Tab_NpcMiscPatrol m_TabMiscPatrol;

    //wait time for click
    float waitingTimeByClick;

    /// <summary>
    /// Other group members read this in their OnReady* and _ChangeState loops to count who has
    /// reached a barrier.
    /// </summary>
    public State curState = State.Moving;

    void Awake()
    {
        objNpc = gameObject.GetComponent<Obj_NPC>();
    }

    // Update is called once per frame
    void Update()
    {
        // Only the waiting and barrier states need work each frame; Moving and ClickMoving end
        // through the MovingOver callback.
        switch (curState)
        {
            case State.Waiting:
                OnWaiting();
                break;
            case State.ClickWaiting:
                // The six-second clock only runs while neither dialog is open, so an open dialog
                // holds the pause; once the dialog is closed, the timeout acts as an automatic OK.
                if (null == NpcMiscDialogController.Instance() && null == CommonDialogController.Instance())
                {
                    waitingTimeByClick += Time.deltaTime;
                    if (6.0f < waitingTimeByClick)
                    {
                        ClickDialogOk();
                        waitingTimeByClick = 0;
                    }
                }
                break;
            // This uses the same timeout as ClickWaiting, but ClickDialogOk returns this state to
            // Waiting instead of resuming a walk.
            case State.WaitingClick:
                if (null == NpcMiscDialogController.Instance() && null == CommonDialogController.Instance())
                {
                    waitingTimeByClick += Time.deltaTime;
                    if (6.0f < waitingTimeByClick)
                    {
                        ClickDialogOk();
                        waitingTimeByClick = 0;
                    }
                }
                break;
            case State.ReadyWaiting:
                OnReadyWaiting();
                break;
            case State.ReadyMoving:
                OnReadyMoving();
                break;
            case State.ReadyDead:
                OnReadyDead();
                break;
        }
    }

    void OnWaiting()
    {
        // An arrAnim of 0 or below means there is no idle animation, so only the wait timer runs.
        if (arrAnim <= 0)
        {
            OnWaite();
            return;
        }

        // Example: with arrAnimCount 2 and arrAnimTime 3, the animation plays after about 3 s and
        // again after about 6 s, and only then does OnWaite start adding to curWaitingTime.
        if (curPlayAnimTimes < arrAnimCount)
        {
            curPlayAnimTime += Time.deltaTime;
            if (curPlayAnimTime > arrAnimTime)
            {
                if (null != objNpc)
                {
                    objNpc.PlayAnim(arrAnim);
                }

                ++curPlayAnimTimes;
                curPlayAnimTime = 0;
            }
        }
        else
        {
            OnWaite();
        }
    }

    void OnWaite()
    {
        curWaitingTime += Time.deltaTime;

        // When arrDead is set, the NPC enters the ReadyDead barrier instead of moving on, and
        // curWaitingTime is kept.
        if (curWaitingTime > waitingTime)
        {
            if (arrDead != -1 && null != objNpc)
            {
                ChangeState(State.ReadyDead);
            }

            if (curState != State.ReadyDead)
            {
                // A grouped NPC moves to the ReadyMoving barrier; the timer resets either way.
                if (groupId != -1)
                {
                    ChangeState(State.ReadyMoving);
                }
                curWaitingTime = 0;
            }
        }
    }

    void OnReadyWaiting()
    {
        if (groupId == -1)
        {
            return;
        }

        List<int> npcPatrolList = null;
        // If the group is missing from the dictionary, for example after OnReadyDead removed it,
        // the NPC stays in this state.
        if(NPCMiscManager.NpcMiscPatrolDic.TryGetValue(groupId, out npcPatrolList))
        {
            int readyCount = 0;
            foreach(int npcid in npcPatrolList)
            {
                Obj_NPC groupNpc = ObjManager.GetObjNPCBySceneNPCID(npcid);
                if(null == groupNpc)
                {
                    continue;
                }

                NPCMiscPatrol npcMiscPatrol = groupNpc.GetComponent<NPCMiscPatrol>();
                if(null != npcMiscPatrol && npcMiscPatrol.curState == State.ReadyWaiting)
                {
                    ++readyCount;
                }
            }

            // Every member polls this check each frame; the first one to see all members ready
            // releases the whole group, and the others then find themselves already in Waiting.
            if(readyCount == npcPatrolList.Count)
            {
                foreach (int npcid in npcPatrolList)
                {
                    Obj_NPC groupNpc = ObjManager.GetObjNPCBySceneNPCID(npcid);
                    if (null == groupNpc)
                    {
                        continue;
                    }

                    NPCMiscPatrol npcMiscPatrol = groupNpc.GetComponent<NPCMiscPatrol>();
                    if (null != npcMiscPatrol)
                    {
                        npcMiscPatrol.ChangeState(State.Waiting);
                        // Each member shows the arrival bubble from its own current patrol row.
                        groupNpc.Bubble(npcMiscPatrol.m_TabMiscPatrol.ArrBubble, npcMiscPatrol.m_TabMiscPatrol.ArrBubbleTime);
                    }
                }
            }
        }
    }

    void OnReadyMoving()
    {
        if (groupId == -1)
        {
            return;
        }

        List<int> npcPatrolList = null;
        if (NPCMiscManager.NpcMiscPatrolDic.TryGetValue(groupId, out npcPatrolList))
        {
            int readyCount = 0;
            foreach (int npcid in npcPatrolList)
            {
                Obj_NPC groupNpc = ObjManager.GetObjNPCBySceneNPCID(npcid);
                if (null == groupNpc)
                {
                    continue;
                }

                NPCMiscPatrol npcMiscPatrol = groupNpc.GetComponent<NPCMiscPatrol>();
                if (null != npcMiscPatrol && npcMiscPatrol.curState == State.ReadyMoving)
                {
                    ++readyCount;
                }
            }

            if (readyCount == npcPatrolList.Count)
            {
                foreach (int npcid in npcPatrolList)
                {
                    Obj_NPC groupNpc = ObjManager.GetObjNPCBySceneNPCID(npcid);
                    if (null == groupNpc)
                    {
                        continue;
                    }

                    NPCMiscPatrol npcMiscPatrol = groupNpc.GetComponent<NPCMiscPatrol>();
                    // Only members still in ReadyMoving are released; ChangeState(Moving) loads
                    // each member's next row and starts its walk.
                    if (null != npcMiscPatrol && npcMiscPatrol.curState == State.ReadyMoving)
                    {
                        npcMiscPatrol.ChangeState(State.Moving);
                    }
                }
            }
        }
    }

    void OnReadyDead()
    {
        if (groupId == -1)
        {
            return;
        }

        List<int> npcPatrolList = null;
        if (NPCMiscManager.NpcMiscPatrolDic.TryGetValue(groupId, out npcPatrolList))
        {
            int readyCount = 0;
            foreach (int npcid in npcPatrolList)
            {
                Obj_NPC groupNpc = ObjManager.GetObjNPCBySceneNPCID(npcid);
                if (null == groupNpc)
                {
                    continue;
                }

                NPCMiscPatrol npcMiscPatrol = groupNpc.GetComponent<NPCMiscPatrol>();
                if (null != npcMiscPatrol && npcMiscPatrol.curState == State.ReadyDead)
                {
                    ++readyCount;
                }
            }

            if (readyCount == npcPatrolList.Count)
            {
                foreach (int npcid in npcPatrolList)
                {
                    Obj_NPC groupNpc = ObjManager.GetObjNPCBySceneNPCID(npcid);
                    if (null == groupNpc)
                    {
                        continue;
                    }

                    NPCMiscPatrol npcMiscPatrol = groupNpc.GetComponent<NPCMiscPatrol>();
                    if (null != npcMiscPatrol && npcMiscPatrol.curState == State.ReadyDead)
                    {
                        ObjManager.RemoveObj(groupNpc);
                    }
                }
                // Removing the entry ends the group, so later OnReady* calls from any member find
                // no list and do nothing.
                NPCMiscManager.NpcMiscPatrolDic.Remove(groupId);
            }
        }
    }

    void ChangeState(State state)
    {
        // A call with the current state does nothing, so Moving advances to nextPatrolId only on a
        // real transition.
        if (curState == state)
        {
            return;
        }

        curState = state;

        switch (curState)
        {
            case State.Moving:
                // Entering Moving advances to the next row, refreshes the cached fields, then
                // walks; ClickMoving resumes toward the existing target without advancing.
                m_TabMiscPatrol = TableManager.GetNpcMiscPatrolByID(nextPatrolId, 0);
                ChangeTabInfo();
                MoveToPoint();
                break;
            case State.ClickMoving:
                MoveToPoint();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Move-complete callback registered by MoveToPoint; grouped NPCs then hold at the ReadyWaiting
    /// barrier, including after a ClickMoving resume.
    /// </summary>
    void MovingOver()
    {
        if (groupId != -1)
        {
            ChangeState(State.ReadyWaiting);
        }
    }

    void OnClick(UnityEngine.RaycastHit hit)
    {
        if (curState == State.ReadyWaiting || curState == State.ReadyMoving || curState == State.ReadyDead)
        {
            return;
        }

        if (null == objNpc)
        {
            return;
        }

        // A moving NPC pauses into ClickWaiting and later resumes its walk; a waiting NPC pauses
        // into WaitingClick; in any other state nothing changes, but the click still reaches
        // _OnClickNpc.
        if (objNpc.IsMoving || curState == State.ClickMoving)
        {
            waitingTimeByClick = 0;
            // _ChangeState applies the pause to every member of the group, not just this NPC.
            _ChangeState(State.ClickWaiting);
        }
        else
            if (curState == State.Waiting)
            {
                waitingTimeByClick = 0;
                _ChangeState(State.WaitingClick);
            }

        _OnClickNpc();

        NpcMiscDialogController.NpcMiscBase = this;
        NpcMiscDialogController.NpcMiscDialogId = MiscDialogId;
    }

    public override void ClickDialogOk()
    {
        if (curState == State.ClickWaiting)
        {
            _ChangeState(State.ClickMoving);
        }
        else
            if (curState == State.WaitingClick)
            {
                _ChangeState(State.Waiting);
            }
    }

    /// <summary>
    /// Applies a click state to the whole group by stopping each member that is present and
    /// switching its state; a member in ReadyWaiting is stopped only if this NPC is in neither
    /// ReadyMoving nor ReadyDead. Ungrouped NPCs are left unchanged, so a click on them only opens
    /// the dialog.
    /// </summary>
    void _ChangeState(State state)
    {
        if (groupId != -1)
        {
            List<int> npcPatrolList = null;
            if (NPCMiscManager.NpcMiscPatrolDic.TryGetValue(groupId, out npcPatrolList))
            {
                foreach (int npcid in npcPatrolList)
                {
                    Obj_NPC groupNpc = ObjManager.GetObjNPCBySceneNPCID(npcid);
                    if (null == groupNpc)
                    {
                        continue;
                    }

                    NPCMiscPatrol npcMiscPatrol = groupNpc.GetComponent<NPCMiscPatrol>();
                    if (null != npcMiscPatrol)
                    {
                        if (npcMiscPatrol.curState != State.ReadyWaiting)
                        {
                            groupNpc.StopMove();
                        }
                        else
                            if(curState != State.ReadyMoving && curState != State.ReadyDead)
                            {
                                groupNpc.StopMove();
                            }
                        npcMiscPatrol.ChangeState(state);
                    }
                }
            }
        }
    }

    //set NpcMiscPatrol info
    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);
        // objNpc is set in Awake, so patrolling starts only if Setup runs after Awake.
        if ((null == tab) || (null == objNpc))
            return;

        //find the config in NpcMiscPatrolContainer
        m_TabMiscPatrol = TableManager.GetNpcMiscPatrolByID(tab.GetParambyIndex(0), 0);

        if (null == m_TabMiscPatrol)
        {
            return;
        }

        // Param 1 is the group key, while param 0 was the id of the first patrol row.
        groupId = tab.GetParambyIndex(1);

        ChangeTabInfo();

        // Starts the first walk while curState still holds its initial Moving.
        MoveToPoint();
    }

    void ChangeTabInfo()
    {
        if (null != m_TabMiscPatrol)
        {
            patrolId = m_TabMiscPatrol.Id;
            patrolIndex = m_TabMiscPatrol.Index;
            nextPatrolId = m_TabMiscPatrol.NextId;
            MoveX = m_TabMiscPatrol.PosX;
            MoveZ = m_TabMiscPatrol.PosZ;
            MiscDialogId = m_TabMiscPatrol.MiscDialog;
            waitingTime = m_TabMiscPatrol.WaitingTime;
            arrAnim = m_TabMiscPatrol.ArrAnim;
            arrAnimCount = m_TabMiscPatrol.ArrAnimCount;
            arrAnimTime = m_TabMiscPatrol.ArrAnimTime;
            arrDead = m_TabMiscPatrol.ArrDead;
        }

        // The counters reset even when no row is loaded, so a missing next row keeps the previous
        // point's values and target.
        curWaitingTime = 0;
        curPlayAnimTimes = 0;
    }

    void MoveToPoint()
    {
        if (null == objNpc)
            return;
        // Clearing the notifications first keeps MovingOver from being registered twice across
        // repeated moves.
        objNpc.ClearMoveOverNotify();
        objNpc.AddMoveOverNotify(MovingOver);
        Vector3 target = new Vector3(this.MoveX, 0, this.MoveZ);
        //set the target y axis
        if (null != GameManager.CurScene)
        {
            bool bfind = false;
            // MoveX and MoveZ fix the ground-plane position, and GetTerrainPosition supplies the
            // height.
            target = Scene.GetTerrainPosition(target, out bfind, true);
        }

        objNpc.MoveTo(target);
    }

    public override void OnSucceed()
    {
    }
}
