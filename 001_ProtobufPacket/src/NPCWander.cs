/*
 * Makes an NPC wander by alternating between waiting in place and walking to random nearby ground
 * points. A two-state machine runs in Update: Idle counts up until its randomly chosen wait time
 * passes, and Moving waits for the character's move-over notification. Either way
 * RandomDoSomeThing then picks the next action, which enters its state through SwitchState.
 * Disabling the component cancels the pending delayed start.
 */
using UnityEngine;
using Games.LogicObj;

public class NPCWander : MonoBehaviour
{
    public enum State
    {
        Idle,
        Moving
    }

    public float minRandomMoveRange = 1.0f;
    public float maxRandomMoveRange = 5.0f;

    public float minIdleTime = 0.5f;
    public float maxidleTime = 3.0f;
    

    /// <summary>
    /// Defaults to Idle with idleTime 0, so the first Update already satisfies timer &gt;= idleTime
    /// and calls RandomDoSomeThing.
    /// </summary>
    private State currState;
    float timer;
    float idleTime;
    bool isMoveOver;

    Obj_Char npc;

    void Awake()
    {
        npc = GetComponent<Obj_Char>();
    }

    void OnEnable()
    {
        Invoke("RandomDoSomeThing", 0.1f);
    }

    void OnDisable()
    {
        CancelInvoke("RandomDoSomeThing");
    }

    public void SwitchState(State state)
    {
        // Switching to the same state still re-enters it, so a new idle restarts its timer from
        // zero.
        OnLeaveState(currState);
        OnEnterState(state);

        currState = state;
    }

    void Update()
    {
        switch (currState)
        {
            case State.Idle:
                UpdateIdle();
                break;
            case State.Moving:
                UpdateMoving();
                break;
        }
    }
    
    //---------------------- 进入时 ----------------------
    void OnEnterState(State state)
    {
        switch (state)
        {
            case State.Idle:
                OnEnterIdle();
                break;
            case State.Moving:
                OnEnterMoving();
                break;
        }
    }

    //---------------------- 离开时 ----------------------
    void OnLeaveState(State state)
    {
        switch (state)
        {
            case State.Idle:
                break;
            case State.Moving:
                break;
        }
    }

    //---------------------------- Idle状态 ----------------------------
    void OnEnterIdle()
    {
        timer = 0.0f;
    }

    void UpdateIdle()
    {
        if(timer >= idleTime)
        {
            
            RandomDoSomeThing();
        }
        else
        {
            timer += Time.deltaTime;
        }
    }

    //---------------------------- Move状态 ----------------------------
    void OnEnterMoving()
    {
        isMoveOver = false;
    }

    void UpdateMoving()
    {
        if (isMoveOver)
        {
            RandomDoSomeThing();
        }
    }

    //-------------------------------------------------------------------

    public void RandomDoSomeThing()
    {
        float val = Random.value;

        // Random.value lies in [0, 1], so about 60% of picks idle and about 40% move.
        if (val > 0.4f)
        {
            BeginIdle(Random.Range(minIdleTime, maxidleTime));
        }
        else
        {
            BeginMoveTo(GetRandomPos());
        }
    }

    public void BeginIdle(float time)
    {
        idleTime = time;
        SwitchState(State.Idle);
    }

    public Vector3 GetRandomPos()
    {
        if (npc == null)
        {
            return Vector3.zero;
        }

        bool vaild = false;
        Vector3 destPos = new Vector3();

        for (int i = 0; i < 10; i++)
        {
            destPos = npc.Position;
            // The offset is a random point in the unit disc scaled by a random radius, so its
            // length can fall below minRandomMoveRange; for example (0.1, 0) scaled by 3 gives
            // 0.3.
            Vector2 rand = Random.insideUnitCircle * Random.Range(minRandomMoveRange, maxRandomMoveRange);

            destPos = Scene.GetTerrainPosition(new Vector3(destPos.x + rand.x, -1, destPos.z + rand.y), out vaild, true);

            if (vaild)
            {
                break;
            }
        }

        // After ten invalid samples the NPC heads to the main player's position, or to its own
        // position if there is no main player.
        if (!vaild)
        {
            if (ObjManager.MainPlayer != null)
            {
                destPos = ObjManager.MainPlayer.Position;
            }
            else
            {
                destPos = npc.Position;
            }
        }

        return destPos;
    }

    public void BeginMoveTo(Vector3 pos)
    {
        // If the NPC cannot move, the state does not change; in Idle after the wait, or in Moving
        // after arrival, the next Update picks again.
        if (npc != null && npc.IsCanMove())
        {
            npc.MoveTo(pos);
            npc.AddMoveOverNotify(OnMoveOver);
            SwitchState(State.Moving);
        }
    }

    void OnMoveOver()
    {
        isMoveOver = true;
    }
}
