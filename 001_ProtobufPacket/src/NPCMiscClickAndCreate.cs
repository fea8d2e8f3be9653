/*
 * Runs a click-in-order NPC chain. LineupData2 follows parameter 5 of each Tab_NPCMisc row to
 * build an ordered list of misc ids, and NPCMiscClickAndCreate checks each NPC click against the
 * current position in that list. A click on the expected node advances the index and swaps scene
 * NPCs. A click out of order resets the chain to its start. When the last node is reached, the
 * newly created NPC reports the chain's first misc id to the server.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;

//提供一条顺序链表支持
public class LineupData2
{
    public int BeginMiscId;//可单独使用不用set tab
    /// <summary>
    /// Ordered misc ids of the chain, starting with the row passed to Setup; Select compares each
    /// click with the entry at mCurIndex.
    /// </summary>
    public List<int> LineNode = new List<int>();
    /// <summary>
    /// Position of the next expected click; it equals LineNode.Count once every node has been
    /// selected.
    /// </summary>
    int mCurIndex = 0; 

    public Games.Table.Tab_NPCMisc Tab = null;//当前所属的misc

    /// <summary>
    /// Reset only by Restart here; NPCMiscClickAndNewLineUp sets it to mark the chain as accepted.
    /// </summary>
    public bool IsAccept = false;
    /// <summary>
    /// Bubble ids filled by Add2NpcBubbleGroup; duplicates are kept, so an id added twice is twice
    /// as likely to be drawn.
    /// </summary>
    List<int> _npcGroup = new List<int>();

    /// <summary>
    /// Parameter index that holds the next misc id, so a row needs at least six parameters to link
    /// onward.
    /// </summary>
    private const int NEXT_MISC_ID_POS = 5;
    //初始化数据
    public void Setup(Games.Table.Tab_NPCMisc tab)
    {
        // Tab and the index are reset even for a null row, but LineNode is appended to, so
        // rebuilding without ClearRecord keeps the old entries.
        Tab = tab;
        mCurIndex = 0;
        if (null == tab)
        {
            return;
        }
        //记录起始id
        BeginMiscId = tab.Id;

        LineNode.Add(tab.Id);

        if (tab.getParamCount() < NEXT_MISC_ID_POS + 1)
        {
            return;
        }

        int next = tab.GetParambyIndex(NEXT_MISC_ID_POS);

        // Follows links until INVALID_ID, a missing or short row, or a repeat. Example: 100 links
        // to 101, 101 to 102, and 102 to INVALID_ID, giving LineNode [100, 101, 102].
        while (next != GlobeVar.INVALID_ID)
        {
            Games.Table.Tab_NPCMisc tempTab = Games.Table.TableManager.GetNPCMiscByID(next, 0);
            if (null == tempTab || tempTab.getParamCount() < NEXT_MISC_ID_POS + 1)
            {
                return;
            }
            LineNode.Add(next);

            next = tempTab.GetParambyIndex(NEXT_MISC_ID_POS);

            // Each later node's row goes to RemoveLastCreateNpc, which clears any scene NPCs at
            // that row's parameters 0, 2 and 3; the first row's NPCs are left alone.
            RemoveLastCreateNpc(tempTab);

            // A link back into the list ends the walk instead of looping forever.
            if (LineNode.Contains(next))
            {
                 LogModule.ErrorLog("found endless loop, table data error!");
                 return;
            }

        }

    }

    /// <summary>
    /// Removes the common scene NPCs named by parameters 0, 2 and 3 of the row, and does nothing
    /// without a current scene.
    /// </summary>
    public void RemoveLastCreateNpc(Games.Table.Tab_NPCMisc tab)
    {
        if (null == tab || null == GameManager.CurScene)
        {
            return;
        }

        int oldId0 = tab.GetParambyIndex(0);
        int newId1 = tab.GetParambyIndex(2);
        int newId2 = tab.GetParambyIndex(3);
        GameManager.CurScene.RemoveSceneCommonNpc(oldId0);
        GameManager.CurScene.RemoveSceneCommonNpc(newId1);
        GameManager.CurScene.RemoveSceneCommonNpc(newId2);

    }

    /// <summary>
    /// npc 发泡筹款 ID可以重复 会随机选择
    /// </summary>
    public void Add2NpcBubbleGroup(int id)
    {
        // Negative ids and ids with no Tab_NpcMiscBubble row are ignored.
        if (id <= -1)
        {
            return;
        }

        Games.Table.Tab_NpcMiscBubble tabBubble =
        Games.Table.TableManager.GetNpcMiscBubbleByID(id, 0);
        if (null == tabBubble)
        {
            return;
        }
        _npcGroup.Add(id);
    }

    //-----------------------------------------------
    public void ClearRecord()
    {
        // Empties the chain and resets progress, so Setup can rebuild it from scratch.
        LineNode.Clear();
        Restart();
    }
    public void Restart()
    {
        // Returns to the first node and drops acceptance; Select calls this on any wrong click.
        mCurIndex = 0;
        IsAccept = false;
    }
    public bool Select(Games.Table.Tab_NPCMisc misc)
    {
       // A finished chain takes no more clicks until Restart or ClearRecord.
       if(Finished())
       {
          return false;
       }

       if (null == misc || LineNode[mCurIndex] == GlobeVar.INVALID_ID)
       {
           LogModule.ErrorLog("misc == null || LineNode[mCurIndex] == GlobeVar.INVALID_ID , index " + mCurIndex, true);
           return false;
       }

       // Example: with LineNode [100, 101, 102] and mCurIndex 1, clicking misc 101 moves the index
       // to 2, while clicking 102 resets it to 0.
       if(LineNode[mCurIndex] == misc.Id)
       {
            ++mCurIndex;
            return true;
       }
       Restart();
       return false;
    }

    public bool IsFinishNode(Games.Table.Tab_NPCMisc misc)
    {
        if (null == misc)
            return false;

        // Nodes before mCurIndex have already been passed; with mCurIndex 2, the first two ids
        // count as finished.
        int index = LineNode.IndexOf(misc.Id);
        if (index < mCurIndex)
            return true;
        return false;
    }

    public bool Finished()
    {
        return mCurIndex == LineNode.Count;
    }

    //INTERFACE->
    public int NpcGroupLen
    {
        get { return _npcGroup.Count; }
    }
    /// <summary>
    /// excludeId 要排除随机到的id
    /// </summary>
    public int GetRandomBubbleNpcId(int excludeId)
    {
        // Builds the candidates without excludeId so the same bubble is not drawn twice in a row.
        List<int> ids = new List<int>();
        foreach (int tempId in _npcGroup)
        {
            if (tempId != excludeId)
            {
                ids.Add(tempId);
            }
        }

        if (ids.Count <= 0)
        {
            return GlobeVar.INVALID_ID;
        }

        // The int overload of Random.Range excludes its upper bound, so every index from 0 to
        // Count-1 can be drawn.
        return ids[UnityEngine.Random.Range(0, ids.Count)];
    }

    //外界函数是否开始
    public bool IsBegin
    {
        // True only before the first correct click.
        get { return 0 >= mCurIndex; }
    }
}



/// <summary>
/// 拖线任务，所有npc完成即成功
/// </summary>
public class NPCMiscClickAndCreate : NPCMiscBase
{
    //--------------------middle
    public int newNPCSceneNPCID = 0;//特殊npc
    /// <summary>
    /// Set by Setup from parameters 1, 2 and 3: an NPC removed on success, one created in its
    /// place, and one created for the next step.
    /// </summary>
    public int OldNPCSceneNPCID2 = 0;
    public int NewNPCSceneNPCID2 = 0;
    public int NextCreateNpcId = 0;
    /// <summary>
    /// Parameter 6; any value other than -1 routes clicks through the dialog controller instead of
    /// selecting directly.
    /// </summary>
    public int MiscDialogId = 0;
    /// <summary>
    /// Shared chain state assigned from outside; clicks are ignored while it is null.
    /// </summary>
    public LineupData2 lineupData = null;


    #region override
    void Awake()
    {
        objNpc = base.GetComponent<Games.LogicObj.Obj_NPC>();
    }

    /// <summary>
    /// Clicks from too far away are dropped before anything else runs.
    /// </summary>
    void OnClick(RaycastHit hit)
    {
        if (IsInvalidDistance())
            return;

        _OnClickNpc();
        HandleOnClick();
    }

    public void HandleOnClick()
    {
        if (!objNpc || lineupData == null)
        {
            return;
        }

        // Permission is checked against the chain's starting misc id, not this node's own id.
        if (!CanPlay(lineupData.BeginMiscId))
        {
            return;
        }

        if(GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC))
        {
           return;
        }

        // A one-second NPC_MISC cooldown drops repeated clicks; it is set before the dialog
        // branch, so dialogs are throttled too.
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC, 1.0f);

        // With a dialog, only the controller is primed and the chain does not advance here;
        // OnSucceed performs the Select in this case.
        if (MiscDialogId != -1) // 有dialog
        {
            NpcMiscDialogController.NpcMiscBase = this;
            NpcMiscDialogController.NpcMiscDialogId = MiscDialogId;
            return;
        }

        if (lineupData.Finished())
        {
            return;
        }
        // Select advances on the expected node, while a wrong node resets the whole chain before
        // OnFailed shows the failure.
        if (!lineupData.Select(this.Tab))
        {
            OnFailed();
        }
        else
        {
            OnSucceed();
        }
    }

    // 返回场景当中检查是否需要还原
    public void CheckRestore()
    {
        if (null == lineupData)
            return;
        // A node already passed is replayed without a click: MiscDialogId becomes -1, so OnSucceed
        // skips its Select and only recreates the NPCs.
        if (lineupData.IsFinishNode(this.Tab))
        {
            MiscDialogId = -1; // finish
            OnSucceed();
        }
    }       

    //只有被点击的才会调用
    public override void Setup(Games.Table.Tab_NPCMisc tab)
    {
         // The base class sets Tab, and the fields below are then read from fixed parameter slots.
         base.Setup(tab);

        if (null == tab)
        {
            return;
        }

        newNPCSceneNPCID = tab.GetParambyIndex(0);
        OldNPCSceneNPCID2 = tab.GetParambyIndex(1);
        NewNPCSceneNPCID2 = tab.GetParambyIndex(2);
        NextCreateNpcId = tab.GetParambyIndex(3);
        MiscDialogId = tab.GetParambyIndex(6);

    }

    //成功播放动画，创建npc
    public override void OnSucceed()
    {
        // Select happens here only for dialog nodes, because HandleOnClick already selected for
        // the others; a failed Select ends in OnFailed without creating NPCs.
        if (MiscDialogId != -1)
        {
            if (!lineupData.Select(this.Tab))
            {
                OnFailed();
                return;
            }
        }
        SendSuccTip();
        StartCoroutine(_Create());
    }

    public override void OnFailed()
    {
        if (!objNpc)
        {
            return;
        }

        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);
        SendFailTip();
    }


    IEnumerator _Create()
    {
        if (null == Tab || !objNpc)
        {
            yield break;
        }

        // Waits one frame before playing the effect and animation.
        yield return null;
        // The effect object is kept so it can be turned toward the next step's NPC below.
        GameObject objEffect = objNpc.PlayEffectAtSceneByNpcMisc(sucEffect);
        objNpc.PlayAnim(Tab.SucAnim, true);

        //创建最终npc
        Games.LogicObj.Obj_NPC newNpcObj = null;
        Games.Table.Tab_SceneNpc newNpcTab = Games.Table.TableManager.GetSceneNpcByID(newNPCSceneNPCID, 0);
        if (null != newNpcTab && null != GameManager.CurScene)
        {
            newNpcObj = GameManager.CurScene.CreateNpcByMisc(newNpcTab);
        }

        //销毁自己
        Games.LogicObj.ObjManager.RemoveObj(objNpc);

        // 删掉旧的npc
        Games.LogicObj.Obj_NPC oldObj2 = Games.LogicObj.ObjManager.GetObjNPCBySceneNPCID(OldNPCSceneNPCID2);
        // The NPC at parameter 1 is removed whether or not it was found.
        Games.LogicObj.ObjManager.RemoveObj(oldObj2);

        //创建新的npc
        Games.Table.Tab_SceneNpc newNpc2 = Games.Table.TableManager.GetSceneNpcByID(NewNPCSceneNPCID2, 0);
        // If the parameter 0 NPC already exists, the parameter 2 NPC is still created but is not
        // stored, so the parameter 0 NPC keeps the reporting role.
        if (null != newNpc2 && null != GameManager.CurScene)
        {
            if (null != newNpcObj)
            {
                // 大概不会走到这里
                GameManager.CurScene.CreateNpcByMisc(newNpc2);   
            }
            else
            {
                newNpcObj = GameManager.CurScene.CreateNpcByMisc(newNpc2);   
                
            }
        }

        //下一个任务要创建的npc
        Games.Table.Tab_SceneNpc newNpc3 = Games.Table.TableManager.GetSceneNpcByID(NextCreateNpcId, 0);
        if (null != newNpc3 && null != GameManager.CurScene)
        {
            Games.LogicObj.Obj_NPC objNPC = GameManager.CurScene.CreateNpcByMisc(newNpc3);   

            if (null != objEffect && null != objNPC)
            {
                objEffect.transform.LookAt(objNPC.transform);
            }
        }

        // The server report comes from the newly created NPC because this one has been removed;
        // the chain must be finished, and the report uses the first row's id and AwardDelay.
        if (null != newNpcObj && null != lineupData
            && lineupData.Finished()
            && null != lineupData.Tab)
        {
            newNpcObj.SendMiscPack2Server(lineupData.BeginMiscId, this.lineupData.Tab.AwardDelay);
        }
        
    }

    #endregion
}
