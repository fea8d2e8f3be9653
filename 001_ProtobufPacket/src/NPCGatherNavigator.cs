/*
 * Sends an NPC to a random spot near a gather point, then switches it to a gathering action. Start
 * resets the state to Walk and begins the move. The move-over callback changes the state to
 * Action. In that state it can play an effect and then passes the animation, bubble and gather
 * type to an NPCNavigator on the same object. Disabling the component stops the move and restores
 * the default animation.
 */
using UnityEngine;
using Framework;
using Games.LogicObj;
using Games;

public class NPCGatherNavigator : MonoBehaviour
{
    public enum State
    {
        Walk,
        Action
    }

    public enum NearState
    {
        Near = 1,
        Far,
    }

	private const int RandomPosCount = 15;

    /// <summary>
    /// Taken from the same GameObject in Awake; the methods below check it for null before use,
    /// except OnDisable.
    /// </summary>
    Obj_Char npc;
    public int effectId = 0;
    public Vector3 effectPos = Vector3.zero;

    State currState = State.Walk;

    public bool bCreateEffect = true;					// 是否是播放特效后,客户端自己产生采集动作
    public GatherPosList.GatherTrans.GatherPosType currGatherType = GatherPosList.GatherTrans.GatherPosType.None;

    public int gatherBubbleId = 200;                    // 采集冒泡的表现id
    public Vector3 gatherPos = Vector3.zero;
    public int gatherAnimId = 1015;                     // 采集动作id
    private float minRandomMoveRange = 1f;
    private float maxRandomMoveRange = 2f;

    void Awake()
    {
        npc = GetComponent<Obj_Char>();
    }

    void Start()
    {
        Clear();

        ChangeState(currState);
    }

    void OnDisable()
    {
        npc.StopMove(false);
        npc.PlayDefaultAnim();
    }

    /// <summary>
    /// 清理变量,状态
    /// </summary>
    private void Clear()
    {
        currState = State.Walk;

        // A gatherPos left at zero means none was given, so the NPC's current position is used.
        if (gatherPos == Vector3.zero && null != npc)
        {
            gatherPos = npc.Position;
        }
    }
    

    #region 状态
    
    private void ChangeState(State state)
    {
        currState = state;

        UpdateState();
    }

    private void UpdateState()
    {
        switch (currState)
        {
            case State.Walk:
                {
                    BeginMoveTo(gatherPos);
                    break;
                }
            case State.Action:
                {
                    BeginGatherAction(gatherAnimId);
                    break;
                }
        }
    }

    /// <summary>
    /// 开始移动
    /// </summary>
    /// <param name="pos"></param>
    private void BeginMoveTo(Vector3 pos)
    {
        if (null != npc && npc.IsCanMove())
        {
            // The target is scattered around pos, so several gatherers sent to one point end up at
            // different spots.
            npc.MoveTo(GetRandomPos(pos), null, 0f, 1004);
            // OnMoveOver switches to Action, which is the only path from walking to gathering.
            npc.AddMoveOverNotify(OnMoveOver);
        }       
    }

    /// <summary>
    /// 进行采集
    /// 1.播放特效
    /// 2.动作
    /// 3.冒泡
    /// </summary>
    /// <param name="AnimId"></param>
    private void BeginGatherAction(int AnimId)
    {
        if (null == npc)
        {
            return;
        }

		// The effect lands at a fresh random point near gatherPos, not where the NPC stopped.
		if (GameManager.CurScene != null && bCreateEffect)
		{
			GameManager.CurScene.PlayEffect(effectId, GetRandomPos(gatherPos), true);
		}

        // Reuses or adds an NPCNavigator, which takes over the gathering display with these
        // values.
        NPCNavigator navigator = Utils.TryAddComponent<NPCNavigator>(npc.gameObject);
        if (navigator != null)
        {
            navigator.animationId = AnimId;
            navigator.provokeId = gatherBubbleId;
            navigator.currGatherType = currGatherType;
        }
    }

    #endregion

    #region 回调

    /// <summary>
    /// 移动结束
    /// </summary>
    private void OnMoveOver()
    {
        ChangeState(State.Action);
    }

    #endregion

    private Vector3 GetRandomPos(Vector3 pos)
    {
        bool isInBlock = false;
		// Each try offsets from the previous result, not the original pos, so the offsets add up
		// over the tries.
		for (int i = 0; i < RandomPosCount; ++i)
        {
            // insideUnitCircle has length at most 1, so scaling by a value from 1 to 2 gives an
            // offset shorter than 2 units.
            Vector2 v2 = Random.insideUnitCircle * Random.Range(minRandomMoveRange, maxRandomMoveRange);
            pos = Scene.GetTerrainPosition(new Vector3(pos.x + v2.x, -1, pos.z + v2.y), out isInBlock, true);
            if (isInBlock)
            {
                // Returns the first sample for which GetTerrainPosition reports isInBlock; after
                // 15 misses, the last sample is returned.
                return pos;
            }
        }
        return pos;
    }
}
