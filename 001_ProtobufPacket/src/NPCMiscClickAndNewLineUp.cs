/*
 * Adds bubble chatter and accept/refuse dialogs to a click-in-order NPC chain. LineupData3 builds
 * its ordered list from the Tab_NpcMiscDialogAndDisappear row named by each misc row's parameter
 * 0. It can also recreate the starting NPC on restart and report which NPC the current node needs
 * active. NPCMiscClickAndNewLineUp drives a LineupData2: clicking the chain's first NPC accepts
 * the chain and starts random bubbles, each correct click on a later NPC advances the chain and
 * swaps scene NPCs, and a wrong click drops acceptance. A later NPC clicked before acceptance only
 * shows its common dialog.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;

//在2的基础上邮添加了其他npc接受任务说话功能，点击非接受npc，像玩家说话终结npc
//优化：如果链表中所有id都相同，自己记录处理
public class LineupData3
{
    /// <summary>
    /// Misc id of the first row, set by Setup.
    /// </summary>
    public int BeginMiscId;
    public List<int> LineNode = new List<int>();
    /// <summary>
    /// Scene NPC recreated by Restart; assigned from outside and INVALID_ID until then.
    /// </summary>
    public int BeginNpcId = GlobeVar.INVALID_ID;

    int mCurIndex = 0; //0-len 开始可以是BEGIN_LINE (-1)
    
    // return true : first NPC is clicked
    public bool IsFirst()
    {
        return mCurIndex == 0;
    }

    public Games.Table.Tab_NPCMisc Tab = null;//当前所属的misc

    public void Setup(Games.Table.Tab_NPCMisc tab)
    {
        // A null row leaves every field unchanged.
        if (null == tab)
        {
            return;
        }

        Tab = tab;
        mCurIndex = 0;
        //记录起始id
        BeginMiscId = tab.Id;

        // Entries are appended to whatever LineNode already holds.
        LineNode.Add(tab.Id);

        Games.Table.Tab_NpcMiscDialogAndDisappear tabDialog = Games.Table.TableManager.GetNpcMiscDialogAndDisappearByID(tab.GetParambyIndex(0), 0);
        if (null == tabDialog)
            return;

        int next = tabDialog.NextMiscId;
        // Each step reads the next link from the dialog row named by the current misc row's
        // parameter 0. Example: misc 200 names a dialog with NextMiscId 201, whose dialog has
        // NextMiscId INVALID_ID, giving [200, 201].
        while (next != GlobeVar.INVALID_ID)
        {
            Games.Table.Tab_NPCMisc tempTab = Games.Table.TableManager.GetNPCMiscByID(next, 0);
            if (null == tempTab || tempTab.getParamCount() < 1)
            {
                return;
            }
            LineNode.Add(next);

            tabDialog = Games.Table.TableManager.GetNpcMiscDialogAndDisappearByID(tempTab.GetParambyIndex(0), 0);
            if (null == tabDialog)
                return;
            next = tabDialog.NextMiscId;


            // A link back into the list ends the walk instead of looping.
            if (LineNode.Contains(next))
            {
                LogModule.ErrorLog("LineupData3 found endless loop, table data error! " + tempTab.Id);
                return;
            }

        }

    }


    //当npc3个分开的时候 ，在分开前结束游戏，再次点击会重复移动npc，造成找bug，所以再创建新起点
    public void Restart()
    {
        // create a new begin npc if this line is re-start
        if (null != GameManager.CurScene && !IsFirst())
        {
            // Past the first node, the NPC at BeginNpcId is created again before the index returns
            // to 0.
            Games.Table.Tab_SceneNpc tabNpc = Games.Table.TableManager.GetSceneNpcByID(BeginNpcId, 0);
            if (null != tabNpc)
            {
                GameManager.CurScene.CreateNpcByMisc(tabNpc);
            }
        }
        mCurIndex = 0;
    }

    public int GetCurActiveNpc()
    {
        // An out-of-range index, a missing row or a row without parameters gives -1; otherwise the
        // result is the NeedActiveNpcID of the current node's dialog row.
        if (LineNode.Count <= mCurIndex || mCurIndex < 0)
            return -1;
        Games.Table.Tab_NPCMisc tab = Games.Table.TableManager.GetNPCMiscByID(LineNode[mCurIndex], 0);
        if (null == tab || tab.getParamCount() < 1)
            return -1;

        Games.Table.Tab_NpcMiscDialogAndDisappear tabDialog = Games.Table.TableManager.GetNpcMiscDialogAndDisappearByID(tab.GetParambyIndex(0), 0);
        if (null == tabDialog)
            return -1;

        return tabDialog.NeedActiveNpcID;
    }

    public bool Select(Games.Table.Tab_NPCMisc misc)
    {
        if (Finished())
        {
            return false;
        }

        // Bounds are checked here too, so an empty or inconsistent list is logged instead of
        // indexed.
        if (null == misc || LineNode.Count <= mCurIndex || mCurIndex < 0 || LineNode[mCurIndex] == GlobeVar.INVALID_ID)
        {
            LogModule.ErrorLog("misc == null || LineNode[mCurIndex] == GlobeVar.INVALID_ID , index " + mCurIndex, true);
            return false;
        }

        // A matching click advances; any other click resets through Restart, which may recreate
        // the starting NPC.
        if (LineNode[mCurIndex] == misc.Id)
        {
            ++mCurIndex;
            return true;
        }
        Restart();
        return false;
    }

    public bool Finished()
    {
        return mCurIndex == LineNode.Count;
    }
}


/// <summary>
/// 此Npc表配合设置。
/// </summary>
public class NPCMiscClickAndNewLineUp : NPCMiscBase
{
    /// <summary>
    /// Parameter 6: the dialog a later NPC shows while the chain is not accepted.
    /// </summary>
    public int CommonDialogId = -1;
    /// <summary>
    /// Parameter 0: the dialog shown by the first NPC and by later NPCs of an accepted chain;
    /// NpcBubble also reads it from other NPCs.
    /// </summary>
    public int MiscDialogId = 0;

    /// <summary>
    /// Parameters 1, 2 and 3: the NPC removed on success, the NPC created in its place, and the NPC
    /// created for the next step.
    /// </summary>
    public int OldNPCSceneNPCID2 = 0;
    public int NewNPCSceneNPCID2 = 0;
    public int NextCreateNpcId = 0;

    /// <summary>
    /// Running bubble loop, kept so StopBubble can end it.
    /// </summary>
    Coroutine _startBubbleCroutine = null;
    LineupData2 _lineupData = null;
    public LineupData2 lineupData
    {
        get { return _lineupData; }
        set { _lineupData = value;
        if (null != _lineupData)
        {
            //传入lineupData开始泡泡
            if (_lineupData.IsAccept && IsBagenTab())
            {
                StopBubble();
                _startBubbleCroutine = StartCoroutine(_StartBubble());
            }
        }
        }
    }

    #region override
    void Awake()
    {
        objNpc = base.GetComponent<Games.LogicObj.Obj_NPC>();
    }

    void OnClick(RaycastHit hit)
    {
        if (IsInvalidDistance())
            return;

        if (!objNpc || null == lineupData || null == Tab)
        {
            return;
        }
        // Permission uses this NPC's own misc id.
        if (!CanPlay(Tab.Id))
        {
            return;
        }
       
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC))
        {
            return;
        }
        // The cooldown is set before any dialog is chosen, so dialogs are throttled as well.
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC, 1.0f);

        _OnClickNpc();
         

        NpcMiscDialogController.NpcMiscBase = this;
        // The first NPC always offers the chain; later NPCs offer their step only once the chain
        // has been accepted.
        if (IsBagenTab())
        {
            NpcMiscDialogController.NpcMiscDialogId = MiscDialogId;
        }
        else
        {
            // in running...
            if (lineupData.IsAccept)
            {
                NpcMiscDialogController.NpcMiscDialogId = MiscDialogId;
            }
            else
            {
                // not running
                NpcMiscDialogController.NpcMiscDialogId = CommonDialogId;
            }
        }

    }

    public bool IsBagenTab()
    {
        // Compares row references, so it is true only for the component whose Tab is the chain's
        // first row.
        return lineupData != null && lineupData.Tab == this.Tab;
    }

    //只有被点击的才会调用
    public override void Setup(Games.Table.Tab_NPCMisc tab)
    {
         base.Setup(tab);

        if (null == tab)
        {
            return;
        }

        MiscDialogId = tab.GetParambyIndex(0);
        OldNPCSceneNPCID2 = tab.GetParambyIndex(1);
        NewNPCSceneNPCID2 = tab.GetParambyIndex(2);
        NextCreateNpcId = tab.GetParambyIndex(3);
        CommonDialogId = tab.GetParambyIndex(6);

    }

    
    //成功播放动画，创建npc整条线设置完成
    public override void OnSucceed()
    {
        if (null == lineupData)
        {
            return;
        }
        //说明是一个新线task
        if (IsBagenTab())
        {
            lineupData.Restart();
            lineupData.IsAccept = true;
            StopBubble();
            _startBubbleCroutine = StartCoroutine(_StartBubble());
        }

        else if (!lineupData.IsAccept) // while is communication
        {
            return;
        }
        if (lineupData.Finished())
        {
            return;
        }

        // A wrong node resets the chain inside Select, and OnFailed then drops acceptance.
        if (!lineupData.Select(this.Tab))
        {
            OnFailed();
        }
        else
        {
            // Reaching the end sends the record from this NPC with the first row's id and
            // AwardDelay.
            if (lineupData.Finished() && null != objNpc)
            {
                // 发送任务结束记录
                objNpc.SendMiscPack2Server(lineupData.BeginMiscId,this.lineupData.Tab.AwardDelay);
            }
            StartCoroutine(_Create());
        }
    }

    public void StopBubble()
    {
        // Stops the bubble loop if one was started.
        if (null != _startBubbleCroutine)
        {
            StopCoroutine(_startBubbleCroutine);
        }
    }
    public void NpcBubble(int nSceneNpcId, float waiting)
    {
        if (null == GameManager.CurScene)
            return;
        // 场景NPC里面找
        Games.LogicObj.Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(nSceneNpcId);
        if (null != npc)
        {
            // The target NPC gets this component if it lacks one, and the text for its
            // MiscDialogId is shown as a bubble for the given seconds.
            NPCMiscClickAndNewLineUp comp = Games.Utils.TryAddComponent<NPCMiscClickAndNewLineUp>(npc.gameObject);
            if (null != comp)
            {
                Games.Table.Tab_MiscDialog tempTab = Games.Table.TableManager.GetMiscDialogByID(comp.MiscDialogId, 0);
                if (null != tempTab)
                {
                    npc.Bubble(tempTab.Dialog, waiting);
                }
            }
        }
       
    }
    /// <summary>
    /// Last bubble id drawn, excluded from the next draw.
    /// </summary>
    int _lastNpcBubble = GlobeVar.INVALID_ID;
    IEnumerator _StartBubble()
    {
        // Nothing is said without bubble ids or a scene.
        if (null == lineupData || lineupData.NpcGroupLen <= 0)
        {
            yield break;
        }

        if (null == GameManager.CurScene)
            yield break;

        yield return new WaitForSeconds(1.0f);
        while (true)
        {
            // Bubble ids also serve as scene NPC ids for NpcBubble. Example: group [7, 9]
            // alternates 7, 9, 7; a group holding a single distinct id returns INVALID_ID on the
            // second draw.
            _lastNpcBubble = lineupData.GetRandomBubbleNpcId(_lastNpcBubble);
            Games.Table.Tab_NpcMiscBubble tab = Games.Table.TableManager.GetNpcMiscBubbleByID(_lastNpcBubble, 0);
            if (null == tab)
            {
                yield break;
            }
            NpcBubble(_lastNpcBubble, tab.DelayTime);
            // Waits out the bubble's delay, then stops if the chain is no longer accepted.
            yield return new WaitForSeconds(tab.DelayTime);
            if (!lineupData.IsAccept)
            {
                yield break;
            }
        }
    }

    public override void OnFailed()
    {
        // The first NPC never fails.
        if (null == lineupData || IsBagenTab())
        {
            return;
        }
        StopBubble();
        if (!objNpc)
        {
            return;
        }

        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);
        // Dropping acceptance makes later NPCs show CommonDialogId until the first NPC is clicked
        // again.
        lineupData.IsAccept = false;
        SendFailTip();
    }
    #endregion

    IEnumerator _Create()
    {
        if (null == Tab)
        {
            yield break;
        }
        // Plays the success animation and waits its full length before swapping NPCs.
        objNpc.PlayAnim(Tab.SucAnim, true);

         yield return new WaitForSeconds(Tab.SucAnimTime);

        //删掉旧的npc
        Games.LogicObj.Obj_NPC oldObj2 = Games.LogicObj.ObjManager.GetObjNPCBySceneNPCID(OldNPCSceneNPCID2);
        // Removes the NPC at parameter 1, then creates parameter 2's NPC with the success effect
        // and parameter 3's NPC for the next step; this NPC itself stays in the scene.
        Games.LogicObj.ObjManager.RemoveObj(oldObj2);

        //创建新的npc
        Games.Table.Tab_SceneNpc newNpc2 = Games.Table.TableManager.GetSceneNpcByID(NewNPCSceneNPCID2, 0);
        if (null != newNpc2 && null != GameManager.CurScene)
        {
            Games.LogicObj.Obj_NPC newObj = GameManager.CurScene.CreateNpcByMisc(newNpc2);
            if (null != newObj)
            {
                newObj.PlayEffectAtSceneByNpcMisc(sucEffect);
            }
        }

        //下一个任务要创建的npc
        Games.Table.Tab_SceneNpc newNpc3 = Games.Table.TableManager.GetSceneNpcByID(NextCreateNpcId, 0);
        if (null != newNpc3 && null != GameManager.CurScene)
        {
            GameManager.CurScene.CreateNpcByMisc(newNpc3);   
        }
    }

}
