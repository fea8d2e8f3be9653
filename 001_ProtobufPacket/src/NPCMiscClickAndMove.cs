/*
 * Moves an NPC step by step along a chain of misc rows. A click opens a dialog; confirming plays
 * the success animation and walks the NPC to the row's target point, and arrival loads the next
 * row given by parameter 2. While the NPC walks, a coroutine checks the player's distance and, if
 * the player strays, sends the NPC back to its start and reloads the first row. Progress is stored
 * per scene NPC id in NPCMiscManager.NPCMiscClickAndMoveDatas, so the first Setup after entering
 * the scene can put the NPC back at its last target. When no row remains, the NPC is replaced by a
 * new one that reports the first misc id to the server.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// Saved progress for one scene NPC: the last row whose move finished, and the row to resume with,
/// which is null once the chain is complete.
/// </summary>
public class NPCMiscClickAndMoveData
{
    public Tab_NPCMisc LastTab = null;
    public Tab_NPCMisc CurrTab = null;
}
/// <summary>
/// 任务链：npc1对话选择不同npc2移动
/// </summary>
public class NPCMiscClickAndMove : NPCMiscBase
{
    //------------------------------middle
    public int NextNiscId = 0;
    /// <summary>
    /// Parameter 1: the greatest distance allowed between player and NPC while the NPC moves.
    /// </summary>
    public int EffectiveRange = 0;
    /// <summary>
    /// Parameter 5: the scene NPC created when the chain ends.
    /// </summary>
    public int newNPCSceneNPCID = -1;
    public int MiscDialogId = 0;

    /// <summary>
    /// Parameters 3 and 4: the target point on the ground plane, projected onto the terrain before
    /// moving.
    /// </summary>
    public int MoveX = 0;
    public int MoveZ = 0;
    private int specialNPCCount = 1;
    /// <summary>
    /// First row this component was set up with; it shows the restore check has run and is the row
    /// RestBegin returns to.
    /// </summary>
    private Tab_NPCMisc _beingNiscTab = null;

    /// <summary>
    /// NPC position at that first Setup, the point RestBegin walks back to.
    /// </summary>
    private Vector3 _beginPos = Vector3.zero;
    /// <summary>
    /// Handle of the range check, kept so StopCheckCoroutine can end it.
    /// </summary>
    Coroutine _checkCoroutine = null;
    /// <summary>
    /// Set by RestBegin so a pending arrival does not advance the chain; cleared again by
    /// DelMoveOver and at the start of _Move.
    /// </summary>
    bool _isFaild = false; //移动中FAKE失败不触发成功
    

    #region override
    void Awake()
    {
        objNpc = base.GetComponent<Games.LogicObj.Obj_NPC>();
        specialNPCCount = 0;
    }

    void OnClick(RaycastHit hit)
    {
        // Clicks are ignored while the NPC is walking.
        if (null == objNpc || objNpc.IsMoving)
        {
            return;
        }

        if (null == Tab)
        {
            return;
        }

        if (!CanPlay(Tab.Id))
        {
            return;
        }

        _OnClickNpc();
        // Hands the dialog to the controller; the chain continues in ClickDialogOk or
        // ClickDialogCancel.
        NpcMiscDialogController.NpcMiscBase = this;
        NpcMiscDialogController.NpcMiscDialogId = MiscDialogId;
    }

    //重写父类的确认
    public override void ClickDialogOk()
    {
        if (!objNpc)
        {
            return;
        }
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC))
        {
            return;
        }

        // A one-second cooldown throttles confirms.
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC, 1.0f);

        // On the last row, Setup receives null; the override returns early and keeps
        // newNPCSceneNPCID, which _Move's null-Tab branch uses for the final NPC.
        if (NextNiscId == GlobeVar.INVALID_ID)
        {
            //最后一次清空数据
            Setup(null);
        }
        OnSucceed();
    }

    public override void ClickDialogCancel()
    {
        specialNPCCount = 0;
        SendFailTip();
    }

    public override void Setup(Games.Table.Tab_NPCMisc tab)
    {
        base.Setup(tab);

        // Fields stay unchanged when the row is null or no NPC is attached.
        if (null == tab || null == objNpc)
        {
            return;
        }

        //充当clear作用
        MiscDialogId = tab.GetParambyIndex(0);
        EffectiveRange = tab.GetParambyIndex(1);
        NextNiscId = tab.GetParambyIndex(2);
        MoveX = tab.GetParambyIndex(3);
        MoveZ = tab.GetParambyIndex(4);

        
        newNPCSceneNPCID = tab.GetParambyIndex(5);
        specialNPCCount = 0;
        

        // Only the first Setup records the start row and position; the nested Setup calls below
        // skip this block because _beingNiscTab is already set.
        if (null == _beingNiscTab)
        {
            _beingNiscTab = tab;
            _beginPos = objNpc.Position;

            //初次进入检查是否需要恢复位置,恢复前记录npc最后一个表格
           
            // this misc可以回复上一次保存，但是过程记录的不回复，最后完成的回复
            if (null == Games.Table.TableManager.GetMiscNoRecordByID(tab.Id, 0))
            {
                // Rows listed in the MiscNoRecord table skip restoring; otherwise saved data for
                // this scene NPC is replayed.
                if (null != NPCMiscManager.NPCMiscClickAndMoveDatas &&
                    NPCMiscManager.NPCMiscClickAndMoveDatas.ContainsKey(objNpc.SceneNPCID))
                {
                    NPCMiscClickAndMoveData movedata2 = NPCMiscManager.NPCMiscClickAndMoveDatas[objNpc.SceneNPCID];
                    if (null == movedata2)
                    {
                        return;
                    }

                    //恢复
                    if (null != movedata2.LastTab)
                    {
                        // Loading LastTab first fills MoveX and MoveZ with its target, and the NPC
                        // is placed there directly.
                        Setup(movedata2.LastTab);
                        Vector3 pos2 = new Vector3(MoveX, 0, MoveZ);
                        if (null != GameManager.CurScene)
                        {
                            bool b = false;
                            pos2 = Scene.GetTerrainPosition(pos2, out b);
                        }
                        objNpc.Position = pos2;
                    }
                    // Next, the row to resume with is loaded; a null CurrTab means the chain was
                    // completed earlier.
                    Setup(movedata2.CurrTab);
                    if (null == movedata2.CurrTab)
                    {
                        //此状态不需要开始播放动画
                        sucEffect = -1;
                        StartCoroutine(_Move());
                    }
                }
            }
        }
        
    }

    //成功播放动画，创建npc
    public override void OnSucceed()
    {
        SendSuccTip();
        StartCoroutine(_Move());
    }

    public override void OnFailed()
    {
        if(!objNpc)
        {
            return;
        }
        // Plays the fail effect and sends the NPC back to its start.
        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);
        RestBegin();
    }
    #endregion

    //FUNCTIONS->
    public void StopCheckCoroutine()
    {
        specialNPCCount = 0;
        if (null != _checkCoroutine)
        {
            // Ends the range check if it is running.
            StopCoroutine(_checkCoroutine);
            _checkCoroutine = null;
        }
    }

    //返回第一个misc
    public void RestBegin()
    {
        StopCheckCoroutine();
        // Set before the early return so a move already under way cannot advance the chain.
        _isFaild = true;
        if (null == _beingNiscTab || !objNpc)
        {
            return;
        }
 
        //还原切自己微笑
        Setup(_beingNiscTab);
        // Replacing the arrival callback keeps DelMoveOver from firing for the walk back.
        objNpc.ClearMoveOverNotify();
        objNpc.AddMoveOverNotify(DelRestBeginMoveOver);

        Vector3 posRestBegin = _beginPos;
        if (null != GameManager.CurScene)
        {
            bool b = false;
            posRestBegin = Scene.GetTerrainPosition(posRestBegin, out b);
        }
        objNpc.MoveTo(posRestBegin, null, 0.01f, 1);
    }

    // 回移动初始点
    public void DelRestBeginMoveOver()
    {
        if (null == objNpc)
        {
            return;
        }
        Tab_SceneNpc tabNpc = TableManager.GetSceneNpcByID(objNpc.SceneNPCID, 0);
        if (null == tabNpc)
        {
            return;
        }
        // Restores the facing configured for this scene NPC as a rotation about the vertical axis.
        objNpc.ObjTransform.rotation = Quaternion.Euler(new Vector3(0, tabNpc.FaceDirection, 0));
    }

    public void DelMoveOver()
    {
        StopCheckCoroutine();
        // Only a move that was not interrupted advances the chain.
        if (!_isFaild)
        {
            Tab_NPCMisc newTab = TableManager.GetNPCMiscByID(NextNiscId, 0);

            //记录当前NPC
            if (null != NPCMiscManager.NPCMiscClickAndMoveDatas
                && null != objNpc)
            {
                NPCMiscClickAndMoveData movedata = null;
                if (NPCMiscManager.NPCMiscClickAndMoveDatas.ContainsKey(objNpc.SceneNPCID))
                {
                    movedata = NPCMiscManager.NPCMiscClickAndMoveDatas[objNpc.SceneNPCID];
                }

                if (null == movedata)
                {
                    movedata = new NPCMiscClickAndMoveData();
                }

                // Records the row just finished and the next one, so a later Setup can restore to
                // this point.
                movedata.LastTab = this.Tab;
                movedata.CurrTab = newTab;

                NPCMiscManager.NPCMiscClickAndMoveDatas[objNpc.SceneNPCID] = movedata;
            }
            
            // Loads the next row, which is null at the end of the chain.
            Setup(newTab);
        }
        _isFaild = false;
    }


    //检查距离是否太远
    IEnumerator _CheckEffectiveRange()
    {
        while (true)
        {
            // Checks ten times a second; the check ends if the player or the NPC is gone.
            yield return new WaitForSeconds(0.1f);

            if (null == ObjManager.MainPlayer  || null == objNpc)
                yield break;

            float fDis = Vector3.Distance(ObjManager.MainPlayer.Position, objNpc.Position);
            // Example: with EffectiveRange 5, a distance of 6.2 sends the NPC back to its start
            // and ends the check.
            if (fDis > EffectiveRange)
            {
                RestBegin();
                yield break;
            }
        }
    }

    IEnumerator _Move()
    {
        _isFaild = false;
        if (null != objNpc)
        {
            objNpc.PlayEffectAtSceneByNpcMisc(sucEffect);
        }
        // Short pause after the success effect before the animation.
        yield return new WaitForSeconds(0.12f);

        // A null Tab means no row is left: the NPC is replaced by the one at newNPCSceneNPCID.
        if (null == Tab || !objNpc)
        {
            //add for 第二次之后的npc表的id为-1
            if (null == Tab && null != objNpc)
            {
                StopCheckCoroutine();
                //创建新的npc
                Games.Table.Tab_SceneNpc newNpc = Games.Table.TableManager.GetSceneNpcByID(newNPCSceneNPCID, 0);
                Games.LogicObj.Obj_NPC newNpcObj = null;
                if (null != newNpc && null != GameManager.CurScene)
                {
                    newNpcObj = GameManager.CurScene.CreateNpcByMisc(newNpc);
                }


                if (null != _beingNiscTab && null != newNpcObj)
                {
                      if (null != NPCMiscManager.NPCMiscClickAndMoveDatas
                        && null != objNpc)
                    {
                        NPCMiscClickAndMoveData movedata = null;
                        if (NPCMiscManager.NPCMiscClickAndMoveDatas.ContainsKey(objNpc.SceneNPCID))
                        {
                            movedata = NPCMiscManager.NPCMiscClickAndMoveDatas[objNpc.SceneNPCID];
                        
                            if (null != movedata && null != movedata.CurrTab)
                            {
                                // Shifts the saved resume row into LastTab and clears CurrTab,
                                // which marks the chain as complete for the next scene entry.
                                movedata.LastTab = movedata.CurrTab;
                                movedata.CurrTab = null;
                            }
                        }
                    }
                    // The report comes from the new NPC and uses the first row's id and
                    // AwardDelay, because this NPC is removed next.
                    newNpcObj.SendMiscPack2Server(_beingNiscTab.Id, _beingNiscTab.AwardDelay);
                }
                //销毁自己
                Games.LogicObj.ObjManager.RemoveObj(objNpc);   
                // Cleared so later calls find no NPC.
                objNpc = null;
            }
            yield break;
        }

        objNpc.PlayAnim(Tab.SucAnim, true);
        // The move starts only after the success animation time has passed.
        yield return new WaitForSeconds(Tab.SucAnimTime);

        // The range check runs for the whole walk, and DelMoveOver fires on arrival.
        _checkCoroutine = StartCoroutine(_CheckEffectiveRange());
        objNpc.ClearMoveOverNotify();
        objNpc.AddMoveOverNotify(DelMoveOver);
        
        Vector3 pos = new Vector3(MoveX, 0, MoveZ);
        if (null != GameManager.CurScene)
        {
            bool b = false;
            pos = Scene.GetTerrainPosition(pos, out b);
        }
        objNpc.MoveTo(pos, null, 0.01f, 1);
    }
}
