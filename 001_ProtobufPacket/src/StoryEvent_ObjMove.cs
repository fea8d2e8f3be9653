/*
 * Story event that moves an NPC, or the main player when m_IntParam[0] is -9999, to a target point
 * and ends when it gets there. The target x and z come from m_FloatParam[0] and m_FloatParam[1].
 * With m_IntParam[3] == 1 the object flies with navigation off, at height m_FloatParam[3];
 * otherwise the point is placed on the terrain. Enter sends the first move, Update checks arrival
 * every frame and resends the move whenever the object stops short, and Leave restores any speed
 * that MoveObj overrode. When IsExistLastTime is set, arrival only marks the move finished instead
 * of leaving.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.GlobeData;

// 物体移动
public class StoryEvent_ObjMove : StoryEvent
{
    private Games.LogicObj.Obj_Char m_MoveObj;                  // 要移动的物体对象
    private Vector2 m_DstPos;                                    // 目标位置
    private Transform m_MoveObjTrans;                            // 要移动的物体对象的Transform
    /// <summary>
    /// Guards m_OriginSpeed so that only the first overridden speed is saved, even though MoveObj
    /// may run many times.
    /// </summary>
    private bool m_SpeedRecorded;                                // 记录原始速度
    private float m_OriginSpeed;                                 // 原始速度
    /// <summary>
    /// Set on arrival when the event has to keep running; after that, Update does nothing more.
    /// </summary>
    private bool m_bMoveFinish = false;

    /// <summary>
    /// Three-dimensional target (x, height, z) used for the arrival test of flying moves; m_DstPos
    /// holds only x and z.
    /// </summary>
    private Vector3 m_DstPosPro;                                // 目标位置

    public StoryEvent_ObjMove() { }
    public override STORY_EVENT GetStoryEventType() { return STORY_EVENT.OBJMOVE; }

    public override void Init(Tab_StoryEvent _event)
    {
        base.Init(_event);
    }

    public override void Enter()
    {
        // 防止事件在激活状态又被激活
        if (m_State == STORY_EVENT_STATE.ACITVE)
            return;
        base.Enter();

        // 特殊情况是移动主角
        if (m_IntParam[0] == -9999)     // -9999 当移动的是主角时需要特殊对待
        {
            m_MoveObj = Games.LogicObj.ObjManager.MainPlayer;
        }
        else
            m_MoveObj = Games.LogicObj.ObjManager.GetObjNPCBySceneNPCID(m_IntParam[0]);

        // 是否存在
        if (null == m_MoveObj || null == m_MoveObj.gameObject)
        {
            LogModule.ErrorLog("StoryEvent_ObjMove Failed, move Obj Not found:" + m_nID + "," + m_IntParam[0], true);
            Leave();
            return;
        }

        // Negative target coordinates are rejected, so targets must have x >= 0 and z >= 0.
        if (m_FloatParam[0] < 0 || m_FloatParam[1] < 0)
        {
            LogModule.ErrorLog("StoryEvent_ObjMove, pos not valid:" + m_nID + "," + m_FloatParam[0] + "," + m_FloatParam[1], true);
            Leave();
            return;
        }

        if (null != m_MoveObj.NavAgent)
        {
            // Flying moves (m_IntParam[3] == 1) switch the NavMeshAgent off; every other value
            // switches it on before the move starts.
            if (1 == m_IntParam[3])
            {
                if (m_MoveObj.NavAgent.isActiveAndEnabled)
                    m_MoveObj.NavAgent.enabled = false;
            }
            else
            {
                if (!m_MoveObj.NavAgent.isActiveAndEnabled)
                    m_MoveObj.NavAgent.enabled = true;
            }
        }

        m_MoveObjTrans = m_MoveObj.gameObject.transform;
        
        m_DstPos = new Vector2(m_FloatParam[0], m_FloatParam[1]);
        // Mind the axis order: float 1 becomes z and float 3 becomes y.
        m_DstPosPro = new Vector3(m_FloatParam[0], m_FloatParam[3], m_FloatParam[1]);

        this.MoveObj();

        if (null != m_MoveObj)
        {
            m_MoveObj.HideMissionBoard();//剧情事件播放NPC说话的时候隐藏
        }
    }

    public override void Update()
    {
        base.Update();
        if(m_State == STORY_EVENT_STATE.ACITVE)
        {
            if (null != m_MoveObj)
            {
                if (m_bMoveFinish)
                    return;
                // y单独处理
                bool bAtPos = false;
                // The arrival tolerance is 0.1 units. Flying moves measure it in 3D; ground moves
                // measure it in the x-z plane only, ignoring height. For example, an object at (5,
                // 2, 5.05) with a target of (5, 5) counts as arrived on the ground.
                if (1 == m_IntParam[3])
                {
                    Vector3 objpos = new Vector3(m_MoveObjTrans.position.x, m_MoveObjTrans.position.y, m_MoveObjTrans.position.z);
                    // 浮空的用三维距离
                    if (Vector3.Distance(objpos, m_DstPosPro) < 0.1f)
                        bAtPos = true;
                }
                else
                {
                    Vector2 objpos = new Vector2(m_MoveObjTrans.position.x, m_MoveObjTrans.position.z);
                    if (Vector2.Distance(objpos, m_DstPos) < 0.1f)
                        bAtPos = true;
                }

                if (bAtPos)
                {
                    // The move is stopped explicitly before the optional end animation in
                    // m_IntParam[2] plays; a negative value means no animation.
                    m_MoveObj.StopMove(true);
                    // 如果移动结束的话就不存在了
                    if (!IsExistLastTime)
                    {
                        if (m_IntParam[2] >= 0)
                            m_MoveObj.PlayAnim(m_IntParam[2], true, true);
                        Leave();
                    }
                    else
                    {
                        // 需要停止,激活结束标记
                        m_bMoveFinish = true;
                        if (m_IntParam[2] >= 0)
                            m_MoveObj.PlayAnim(m_IntParam[2], true, true);
                    }
                }
                else
                {
                    // If the object is not at the target and no longer moving, for example because
                    // its path was interrupted, the story-move flag is cleared and the same move
                    // order is sent again.
                    if (!m_MoveObj.IsMoving)
                    {
                        m_MoveObj.IsStoryMove = false;
                        this.MoveObj();
                        return;
                    }
                }
            }
            else
            {
                LogModule.ErrorLog("StoryEvent_ObjMove, move Obj Not found:" + m_nID + "," + m_IntParam[0], true);
                Leave();
            }   
        }
    }

    public override void Leave()
    {
        base.Leave();
        // The speed is restored only if MoveObj recorded it, and the NavMeshAgent speed is set
        // back as well when the object has an agent.
        if (null != m_MoveObj)
        {
            m_MoveObj.IsStoryMove = false;
            // 本地还原
            if (m_SpeedRecorded)
            {
                if (null != m_MoveObj.NavAgent)
                {
                    m_MoveObj.NavAgent.speed = m_OriginSpeed;
                }
                m_MoveObj.MoveSpeed = m_OriginSpeed;
            }
        }
        // Dropping the reference keeps a repeated Leave from restoring the speed a second time.
        m_MoveObj = null;
    }

    #region 私有函数

    /// <summary>
    /// Records only the first speed it sees, so moves that are sent again do not save the already
    /// overridden speed as the original.
    /// </summary>
    void RefreshOriSpeed(float speed)
    {
        if (!m_SpeedRecorded)
        {
            m_OriginSpeed = speed;
            m_SpeedRecorded = true;
        }
    }

    // 移动物体
    void MoveObj()
    {
        // Applies the optional speed override (m_FloatParam[2] > 0), builds the target point and
        // calls MoveTo with a 0.1 stop range. A negative m_IntParam[1] falls back to animation 1.
        // Enter calls this once, and Update calls it again whenever the object stops early.
        if (null != m_MoveObj)
        {
            // 速度
            if (m_FloatParam[2] > 0)
            {
                if( null != m_MoveObj.NavAgent )
                {
                    // With a NavMeshAgent, the agent's speed is what gets saved and overridden.
                    // MoveSpeed is set to the new value in both branches.
                    RefreshOriSpeed(m_MoveObj.NavAgent.speed);
                    m_MoveObj.NavAgent.speed = m_FloatParam[2];
                }
                else
                {
                   
                    RefreshOriSpeed(m_MoveObj.MoveSpeed);
                }
                m_MoveObj.MoveSpeed = m_FloatParam[2];
            }

            bool bInBlock = false;
            Vector3 pos;
            // 如果是y单独处理
            if (1 == m_IntParam[3])
            {
                pos = new Vector3(m_FloatParam[0], m_FloatParam[3], m_FloatParam[1]);
            }
            else
            {
                pos = new Vector3(m_FloatParam[0],0,m_FloatParam[1]);
                // Ground targets start at height 0 and are projected onto the terrain to get their
                // real height.
                pos = Scene.GetTerrainPosition(pos, out bInBlock, true);
            }

            // 移动
            if (m_IntParam[1] >= 0)
                m_MoveObj.MoveTo(pos, null, 0.1f, m_IntParam[1]);
            else
                m_MoveObj.MoveTo(pos, null, 0.1f, 1); // 1 普通的跑

            // The flag is set after MoveTo. Update clears it before sending a move again, and
            // Leave clears it at the end.
            m_MoveObj.IsStoryMove = true;
        }   
    }

    #endregion
}
