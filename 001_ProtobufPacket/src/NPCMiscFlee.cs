/*
 * Makes an NPC flee from nearby objects. A child box trigger reports objects on the masked layers,
 * and the NPC runs to random terrain points within fleeRange for as long as anything stays inside.
 * After that it waits moveBackTime seconds, walks back to its spawn point and restores its
 * rotation. The states go Idle, Fleeing, Waiting, MoveBack and back to Idle, and an object
 * entering at any point restarts Fleeing. NPCMiscFlee_Trigger filters colliders by layer and
 * forwards to the owner.
 */
using Games.LogicObj;
using Games.Table;
using UnityEngine;
using System.Collections.Generic;

public class NPCMiscFlee: NPCMiscBase
{
    enum State
    {
        Idle,
        Fleeing,
        Waiting,
        MoveBack,
    }
    /// <summary>
    /// Trigger尺寸
    /// </summary>
    public Vector3 triggerSize = new Vector3(10, 5, 10);
    public LayerMask triggerMask;
    /// <summary>
    /// 最大逃跑范围
    /// </summary>
    public float fleeRange = 10;
    /// <summary>
    /// 自动返回时间
    /// </summary>
    public float moveBackTime = 30;
    /// <summary>
    /// 触发器
    /// </summary>
    GameObject triggerObj;
    /// <summary>
    /// 触发物体（主角）
    /// </summary>
    HashSet<GameObject> inSideObjs = new HashSet<GameObject>();
    /// <summary>
    /// Starts at Idle, the enum default, so the first SwitchState(Idle) from Reset enters nothing.
    /// </summary>
    State currState;
    /// <summary>
    /// 记录设置时的位置和角度
    /// </summary>
    Vector3 spawnPos;
    Quaternion spawnRot;
    /// <summary>
    /// 等待计时
    /// </summary>
    float waitingTime;

    void Awake()
    {
        objNpc = GetComponent<Obj_NPC>();
    }

    /// <summary>
    /// The spawn pose is stored even for a null row. Parameters: 0 is the return delay, 1 the flee
    /// radius, 2 to 4 the trigger size, and 5 a layer mask where -1 means the "MainPlayer" layer.
    /// Reset runs only when the row exists.
    /// </summary>
    public override void Setup(Tab_NPCMisc misc)
    {
        spawnPos = transform.position;
        spawnRot = transform.rotation;
               
        if (misc == null) return;

        moveBackTime = misc.GetParambyIndex(0);
        fleeRange = misc.GetParambyIndex(1);

        triggerSize = new Vector3(misc.GetParambyIndex(2), misc.GetParambyIndex(3), misc.GetParambyIndex(4));

        int _triggerMask = misc.GetParambyIndex(5);
        if (_triggerMask == -1)
        {
            _triggerMask = LayerMask.GetMask("MainPlayer");
        }
        triggerMask.value = _triggerMask;

        // Must follow the mask and size assignments, since Reset copies them into the trigger.
        Reset();
    }

    [ContextMenu("重置")]
    public void Reset()
    {
        SwitchState(State.Idle);

        if (triggerObj == null)
        {
            triggerObj = new GameObject("Trigger");
            AssetManager.SetObjParent(triggerObj, transform);

            // 添加碰撞盒
            BoxCollider boxCollider = triggerObj.AddComponent<BoxCollider>();

            // 添加碰撞盒over脚本
            triggerObj.AddComponent<NPCMiscFlee_Trigger>();
        }

        // 初始化碰撞盒
        BoxCollider bc = triggerObj.GetComponent<BoxCollider>();
        if (bc != null)
        {
            bc.size = triggerSize;
        }

        // 初始化碰撞盒over脚本
        NPCMiscFlee_Trigger bc_over = triggerObj.GetComponent<NPCMiscFlee_Trigger>();
        if (bc_over != null)
        {
            bc_over.owner         = this;
            bc_over.triggerMask   = triggerMask;
        }
    }

    #region 触发器通知
    /// <summary>
    /// 周围物体有进入
    /// </summary>
    /// <param name="target"></param>
    public void OnTargetInSide(GameObject target)
    {
        // OnTriggerStay calls this on every physics step while an object is inside; SwitchState
        // starts a new flee only when the NPC has stopped moving.
        SwitchState(State.Fleeing);

        // A HashSet, so repeated calls for the same object keep a single entry.
        inSideObjs.Add(target);
    }

    /// <summary>
    /// 周围物体有退出
    /// </summary>
    /// <param name="target"></param>
    public void OnTargetOutSide(GameObject target)
    {
        inSideObjs.Remove(target);
    }
    #endregion

    #region 状态机
    void SwitchState(State state)
    {
        if (currState != state)
        {
            OnLeaveState(currState);
            currState = state;
            OnEnterState(currState);
        }
        else
        {
            // Re-entering Fleeing only when idle on the path avoids restarting a move on every
            // physics step.
            if (state == State.Fleeing && !objNpc.IsMoving)
            {
                OnLeaveState(currState);
                OnEnterState(currState);
            }
        }
    }

    void OnEnterState(State state)
    {
        switch (state)
        {
            case State.Idle:
                {
                    
                }
                break;
            case State.Fleeing:
                {
                    Flee();
                }
                break;
            case State.MoveBack:
                {
                    if (objNpc == null)
                        return;

                    // Clears earlier notifications so a pending flee callback cannot fire after
                    // the NPC starts heading home.
                    objNpc.ClearMoveOverNotify();
                    objNpc.AddMoveOverNotify(MoveBackOver);
                    objNpc.MoveTo(spawnPos);
                }
                break;
            case State.Waiting:
                {
                    waitingTime = 0;
                }
                break;
        }
    }

    void OnLeaveState(State state)
    {
        switch (state)
        {
            case State.Idle:
                {
                    
                }
                break;
            case State.Fleeing:
                {
                    
                }
                break;
            case State.MoveBack:
                {
                    
                }
                break;
            case State.Waiting:
                {
                    waitingTime = 0;
                }
                break;
        }
    }

    void MoveBackOver()
    {
        transform.rotation = spawnRot;
        SwitchState(State.Idle);
    }
    #endregion

    #region Update
    void Update()
    {
        switch (currState)
        {
            case State.Idle:
                {
                    
                }
                break;
            case State.Fleeing:
                {
                    
                }
                break;
            case State.Waiting:
                {
                    // Example: with moveBackTime 30, the NPC heads home once more than 30 seconds
                    // have passed in Waiting.
                    waitingTime += Time.deltaTime;
                    if (waitingTime > moveBackTime)
                        SwitchState(State.MoveBack);
                }
                break;
            case State.MoveBack:
                {
                    
                }
                break;
        }
    }
    #endregion

    #region Impl
    void Flee()
    {
        if (objNpc == null)
            return;

        objNpc.ClearMoveOverNotify();
        objNpc.AddMoveOverNotify(OnFleeMoveOver);
        objNpc.MoveTo(GetRandomPos(), null, 2f);
    }

    /// <summary>
    /// Makes up to 10 attempts at a random point within fleeRange of the current position,
    /// projected onto the terrain. If no attempt hits terrain it returns the spawn position, and
    /// with no NPC it returns Vector3.one.
    /// </summary>
    Vector3 GetRandomPos()
    {
        if (objNpc == null)
            return Vector3.one;

        bool overTerrain = false;
        Vector3 randPos = new Vector3();
        for (int i = 0; i <10; i++)
        {
            randPos = objNpc.Position;
            Vector2 rand2 = Random.insideUnitCircle * fleeRange;
            randPos = Scene.GetTerrainPosition(new Vector3(randPos.x + rand2.x, -1, randPos.z + rand2.y), out overTerrain);
            if (overTerrain)
                break;
        }
        if (!overTerrain)
            return spawnPos;
        return randPos;
    }

    void OnFleeMoveOver()
    {
        // Keeps chaining flee moves while any tracked object is still inside; otherwise the NPC
        // starts waiting.
        if (inSideObjs.Count > 0)
        {
            Flee();
        }
        else
        {
            SwitchState(State.Waiting);
        }
    }
    #endregion

    public override void OnSucceed()
    {

    }
}

public class NPCMiscFlee_Trigger : MonoBehaviour
{
    public NPCMiscFlee owner;
    public LayerMask triggerMask;

    void OnTriggerStay(Collider other)
    {
        // Layer test: an object on layer 8 gives 1 << 8 = 256 and is ignored unless that bit is
        // set in the mask.
        var otherMask = 1 << other.gameObject.layer;
        if ((triggerMask.value & otherMask) == 0)
            return;
        owner .OnTargetInSide(other.gameObject);
    }

    void OnTriggerExit(Collider other)
    {
        var otherMask = 1 << other.gameObject.layer;
        if ((triggerMask.value & otherMask) == 0)
            return;
        owner .OnTargetOutSide(other.gameObject);
    }
}
