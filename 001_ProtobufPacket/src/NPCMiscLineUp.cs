/*
 * Implements a line-up puzzle in which a row of NPCs must be clicked in an order set by the table.
 * LineupData holds that order and a cursor, and it is shared by every NPC in the group. Each
 * NPCMiscLineUp holds only its own position index. A correct click advances the cursor, and a
 * wrong one resets it to 0 and triggers the fail effect and tip. When the cursor passes the last
 * node, the server is asked for the reward.
 */
using Games;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

//9	9	完成排队队形	按特定序号点击一排NPC触发npc之间带文字特效的交互
//在内存中维护一个序列,默认序列起始指向0 ,如果序号符合自动+1 ; 如果不符合恢复到初始状态0
//重写基类触发方法
//根据失败终止序列、复位设置状态
//对复位状态添加对壁泉的特效，成功后传值server
public class LineupData
{
    /// <summary>
    /// Used only in the error log.
    /// </summary>
    public int groupId;     //队列组id

    // 维护信息
    private int mCurIndex = 0;
    /// <summary>
    /// Null until Setup; NPCMiscLineUp ignores clicks while it is null.
    /// </summary>
    public Tab_NPCMisc Tab;

    /// <summary>
    /// Holds the expected click order as NPC indexes. Setup copies at most five table parameters,
    /// and a -1 marks the end of a shorter sequence.
    /// </summary>
    public int[] lineNode = new int[5];//目前按照5个节点预留

    public void Setup(Tab_NPCMisc tab)
    {
        Tab = tab;
        mCurIndex = 0;

        if (tab == null)
        {
            return;
        }

        for (int i = 0; i < tab.getParamCount() && i < 5; ++i)
        {
            lineNode[i] = tab.GetParambyIndex(i);
        }
    }

    public void Restart()
    {
        mCurIndex = 0;
    }

    /// <summary>
    /// Returns true and advances the cursor when nodeIndex is the next expected node. Example: with
    /// lineNode {2,0,1,-1,…}, clicks 2, 0, 1 move the cursor to 3. A click on 0 first resets it to
    /// 0.
    /// </summary>
    public bool Select(int nodeIndex)
    {
        if (nodeIndex < 0 || nodeIndex >= 5 || lineNode[mCurIndex] == -1)
        {
            LogModule.ErrorLog("invalid index: group " + groupId + ", index " + nodeIndex);
            return false;
        }

        // 检测是否是队列成功
        if (lineNode[mCurIndex] == nodeIndex)
        {
            ++mCurIndex;
            return true;
        }

        // 检测是否是队列失败
        Restart();
        return false;
    }

    /// <summary>
    /// True once all five nodes are matched, or when the cursor sits on a -1 terminator.
    /// </summary>
    public bool Finished()
    {
        return mCurIndex >= 0
            && (mCurIndex == 5
            || (mCurIndex < 5 && lineNode[mCurIndex] == -1));
    }
}

public class NPCMiscLineUp : NPCMiscBase
{
    /// <summary>
    /// Assigned from outside and shared by every NPC in the same line.
    /// </summary>
    public LineupData lineupData;       //公共部分由外边传进来
    /// <summary>
    /// Compared against lineNode by Select.
    /// </summary>
    public int index;                   //每个npc有自己的序号
    void Awake()
    {
        objNpc = this.GetComponent<Obj_NPC>();
    }

    // 点击触发
    void OnClick(RaycastHit hit)
    {
        // Checks run in a fixed order: table play gate, then _OnClickNpc, then the one-second
        // cooldown, and only then the puzzle state.
        if (objNpc == null || lineupData == null || lineupData.Tab == null)
        {
            return;
        }

        if (!CanPlay(lineupData.Tab.Id))
        {
            return;
        }
        _OnClickNpc();

        //操作过快导致任务quest无法执行，需cd一技能时间
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC, 1f);

        if (lineupData.Finished())
        {
            return;
        }

        // A wrong click has already reset the cursor inside Select; OnFailed resets it again and
        // shows the effect and tip.
        if (!lineupData.Select(index))
        {
            OnFailed();
            return;
        }

        // Checked again after a successful Select, so only the click that completes the sequence
        // sends the request, with the table's award delay.
        if (lineupData.Finished())
        {
            objNpc.SendMiscPack2Server(id, lineupData.Tab.AwardDelay);           //奖励延时
        }
    }

    public override void OnSucceed()
    {
        if (objNpc == null)
        {
            return;
        }

        objNpc.PlayEffectAtSceneByNpcMisc(sucEffect);
    }

    public override void OnFailed()
    {
        if (objNpc == null || lineupData == null)
        {
            return;
        }

        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);

        // Resets the shared cursor, so a failure reported by the server restarts the puzzle for
        // the whole row.
        lineupData.Restart();
        //失败tips 策划表增加字段失败后提示
        SendFailTip();
    }
}
