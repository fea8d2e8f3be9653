/*
 * Alternates the attached character between its default animation and the `animationId` animation,
 * and shows a bubble when the main player comes near. In Idle, frame time is added up, and after
 * 0.1 s the state switches to Action, which plays `animationId` with a completion callback. That
 * callback, or a failed play, returns the state to Idle, which plays the default animation. Each
 * frame the player's distance is also checked against 10 units. `bBubble` is cleared while the
 * player is near and set again only when far, so the bubble fires once per approach.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class NPCNavigator : MonoBehaviour
{
    public enum State
    {
        Idle = 0,
        Action = 1,
    }

    public enum NearState
    {
        Near = 1,
        Far = 2,
    }

    private State currState;

    public GatherPosList.GatherTrans.GatherPosType currGatherType = GatherPosList.GatherTrans.GatherPosType.None;


    private Obj_Char npc;

    private float actionDeltaTime;

    private float fixedTime = 0.1f;

    private float minNearTalkDistance = 10.0f;

    public int provokeId = 1;

    private NearState nearState;

    private bool bBubble;

    public int animationId;

    private int defaultAnimationId = 1015;

    private bool bCanPlayDefaultAnimation;

    private void Awake()
    {
        npc = this.GetComponent<Obj_Char>();
    }

    private void Start()
    {
        // `Clear` runs first so the `ChangeState` call that follows starts from a known state and
        // plays the default animation at once.
        Clear();
        ChangeState(State.Idle);
    }

    private void Update()
    {
        if (currState == State.Idle)
        {
            // The timer only runs in Idle; in Action the state waits for `PlayAnimEnd` or a failed
            // play instead.
            actionDeltaTime += Time.deltaTime;
            if (actionDeltaTime >= fixedTime)
            {
                actionDeltaTime = 0;
                ChangeState(State.Action);
            }
        }

        //更新是否要显示气泡
        if (ObjManager.MainPlayer != null && npc != null)
        {
            if (Vector3.Distance(ObjManager.MainPlayer.Position, npc.Position) <= minNearTalkDistance)
            {
                nearState = NearState.Near;
                // `NearNpcEnd` runs before `bBubble` is cleared, so it does something only on the
                // first near frame after a far one (or after `Clear`). Later near frames see
                // `bBubble` false.
                NearNpcEnd();
                this.bBubble = false;
            }
            else
            {
                nearState = NearState.Far;
                this.bBubble = true;
            }
        }
    }

    private void UpdateState()
    {
        switch(currState)
        {
            case State.Idle:
                PlayDefaultAnimation();
                break;
            case State.Action:
                PlayAnimation();
                break;
            default:
                break;
        }
    }

    private void ChangeState(State state)
    {
        currState = state;

        UpdateState();
    }

    private void PlayAnimation()
    {
        if (npc != null)
        {
            var retValue = npc.PlayAnimWithNotify(animationId, PlayAnimEnd);
            // A false return sends the state straight back to Idle, which restarts the 0.1 s timer
            // before another try.
            if (!retValue)
            {
                ChangeState(State.Idle);
            }
        }
        
    }

    private void PlayDefaultAnimation()
    {
        if (npc != null)
        {
            npc.PlayDefaultAnim();
        }
    }

    private void PlayAnimEnd(int nAnimId, bool callByStop, bool hasNext)
    {
        ChangeState(State.Idle);
    }

    private void Clear()
    {
        // Starting with `bBubble` true lets the very first approach show a bubble even if the
        // player never started far away.
        this.bBubble = true;
        currState = State.Idle;
        actionDeltaTime = 0;
        bCanPlayDefaultAnimation = true;
        nearState = NearState.Near;
    }

    private void NearNpcEnd()
    {
        if (npc != null && bBubble)
        {
            // When `provokeId` is below 200, the character turns to the player and bubbles with
            // `true` and type 0. Otherwise it bubbles with `currGatherType`, but only when that
            // type's int value is below 4.
            if (provokeId < 200)
            {
                if (ObjManager.MainPlayer != null)
                {
                    npc.FaceTo(ObjManager.MainPlayer.Position);
                }

                npc.RandomMonsterBubble(provokeId, true, 0);  
            }
            else if ((int)currGatherType < 4)
            {
                npc.RandomMonsterBubble(provokeId, false, (int)currGatherType);
            }
        }
    }
}
