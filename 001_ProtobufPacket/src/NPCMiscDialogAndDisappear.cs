/*
 * Runs ordered dialog puzzles in which clicking an NPC opens its misc dialog, and confirming the
 * dialog checks whether this NPC is the next step of a chain held in a shared lineup object. A
 * correct step plays the success effect and animation, spawns the replacement NPC and removes this
 * one. A wrong step plays the fail effect and, if the player had already advanced, removes the
 * NPC. LineupData4 builds its chain by following NextMiscId links and keeps progress as an index.
 * NPCMiscDialogAndDisappear2 also lets a spawned NPC succeed on its own once the main player comes
 * within range.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;

/// <summary>
/// 指NPC消失，并且变成另一个指定的NPC
/// </summary>
public class NPCMiscDialogAndDisappear : NPCMiscBase
{
    /// <summary>
    /// Row from the DialogAndDisappear table, found in Setup through parameter 0 of the misc row;
    /// while it is null, clicks do nothing.
    /// </summary>
    public Tab_NpcMiscDialogAndDisappear TabDialogAndDisappear = null;
    /// <summary>
    /// Shared ordering state that this class never assigns; OnSucceed reads it directly, so it must
    /// be set before the dialog can be confirmed.
    /// </summary>
    public LineupData3 lineupData = null;
    // Set while OnFailed runs after a wrong-order step that had gone past the first node.
    private bool mFailedPastFirst = false;

    void Awake()
    {
        objNpc = GetComponent<Obj_NPC>();
    }

    void OnClick(RaycastHit hit)
    {
        if (IsInvalidDistance()) return;

        if (TabDialogAndDisappear == null) return;

        // Runs before the lineup and cooldown checks, so a click reaches _OnClickNpc even when the
        // dialog is then refused.
        _OnClickNpc();

        if (objNpc == null || lineupData == null)
        {
            return;
        }

        // Gating uses the chain's first misc id rather than this NPC's own id, so every NPC in one
        // chain shares the same permission.
        if (!CanPlay(lineupData.BeginMiscId))
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.NPC_MISC))
        {
            return;
        }

        // The cooldown is keyed by type, so every class here that uses NPC_MISC shares it, and any
        // second click within 1 second is ignored.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.NPC_MISC, 1.0f);

        if (TabDialogAndDisappear == null) return;

        // Hands this component and the dialog id to the static dialog controller, which opens the
        // dialog.
        NpcMiscDialogController.NpcMiscBase = this;
        NpcMiscDialogController.NpcMiscDialogId = TabDialogAndDisappear.MiscDialogId;
    }

    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);
        if (tab == null) return;
        // Parameter 0 of the misc row is the id into the DialogAndDisappear table.
        TabDialogAndDisappear = TableManager.GetNpcMiscDialogAndDisappearByID(tab.GetParambyIndex(0), 0);
        if (TabDialogAndDisappear == null)
        {
            LogModule.ErrorLog("TabDialogAndDisappear id error, the Tab_NPCMisc: " + tab.Id);
            return;
        }
    }

    public override void ClickDialogOk()
    {
        OnSucceed();
    }

    public override void OnSucceed()
    {
        // Captured before Select because a failed Select can move progress back
        // (LineupData4.Select restarts at index 0), and after that IsFirst could no longer show
        // that the player had advanced.
        bool pastFirst = !lineupData.IsFirst();
        if (!lineupData.Select(Tab))
        {
            // The flag is set only for this one OnFailed call and cleared right after, so any
            // other call to OnFailed uses only the current lineup state.
            mFailedPastFirst = pastFirst;
            OnFailed();
            mFailedPastFirst = false;
        }
        else
        {
            SendSuccTip();
            StartCoroutine(_Create());
        }
    }

    public override void OnFailed()
    {
        if (objNpc == null)
        {
            return;
        }
        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);

        SendFailTip();

        if (GameManager.CurScene != null && lineupData != null)
        {
            // Failing on the very first node leaves the NPC in the scene; it is removed only if
            // progress had been made.
            if (mFailedPastFirst || !lineupData.IsFirst())
            {
                GameManager.CurScene.RemoveSceneCommonNpc(objNpc);
            }
        }
    }

    /// <summary>
    /// Runs the success effect, waits 0.12 s, plays the success animation for SucAnimTime seconds,
    /// spawns the ChangeTo NPC and then removes this object.
    /// </summary>
    IEnumerator _Create()
    {
        if (Tab == null || objNpc == null || TabDialogAndDisappear == null)
        {
            yield break;
        }

        GameObject effect = objNpc.PlayEffectAtSceneByNpcMisc(sucEffect);

        yield return new WaitForSeconds(0.12f);

        objNpc.PlayAnim(Tab.SucAnim, true, true);

        yield return new WaitForSeconds(Tab.SucAnimTime);

        Obj_NPC newNpcObj = null;
        Tab_SceneNpc newNpcTab = TableManager.GetSceneNpcByID(TabDialogAndDisappear.ChangeTo, 0);
        if (newNpcTab != null && GameManager.CurScene != null)
        {
            newNpcObj = GameManager.CurScene.CreateNpcByMisc(newNpcTab);
        }

        ObjManager.RemoveObj(objNpc);

        // Follows one link ahead: this row's parameter 0 gives its dialog row, whose NextMiscId
        // (-1 ends the chain) gives the next misc row, whose parameter 0 gives the dialog row
        // whose NeedActiveNpcID is spawned.
        if (Tab.getParamCount() > 0)
        {
            Tab_NpcMiscDialogAndDisappear nextDialogAndDisappear = TableManager.GetNpcMiscDialogAndDisappearByID(Tab.GetParambyIndex(0), 0);
            if (nextDialogAndDisappear != null && nextDialogAndDisappear.NextMiscId != -1)
            {
                Tab_NPCMisc nextTab = TableManager.GetNPCMiscByID(nextDialogAndDisappear.NextMiscId, 0);
                if (nextTab != null && nextTab.getParamCount() > 0)
                {
                    nextDialogAndDisappear = TableManager.GetNpcMiscDialogAndDisappearByID(nextTab.GetParambyIndex(0), 0);
                    if (nextDialogAndDisappear != null && GameManager.CurScene != null)
                    {
                        GameManager.CurScene.TryCreateNpc(nextDialogAndDisappear.NeedActiveNpcID);
                    }
                }
            }
        }

        if (newNpcObj != null)
        {
            // The reward packet goes out only once the whole lineup is finished and a replacement
            // NPC exists, keyed by the chain's first misc id.
            if (lineupData != null && lineupData.Finished() && lineupData.Tab != null)
            {
                newNpcObj.SendMiscPack2Server(lineupData.BeginMiscId, lineupData.Tab.AwardDelay);
            }
        }
    }
}

//顺序
public class LineupData4
{
    /// <summary>
    /// Id of the misc row that starts the chain; it is also the first entry of LineNode.
    /// </summary>
    public int BeginMiscId;
    /// <summary>
    /// Stays -1 unless set from outside; Restart respawns this NPC.
    /// </summary>
    public int BeginNpcId = -1;
    /// <summary>
    /// Misc ids in the order the player must complete them.
    /// </summary>
    public List<int> LineNode = new List<int>();
    /// <summary>
    /// Index into LineNode of the next expected misc; it equals LineNode.Count once the chain is
    /// done.
    /// </summary>
    int mCurIndex = 0;
    public Tab_NPCMisc Tab = null;

    public bool IsFirst()
    {
        return mCurIndex == 0;
    }

    /// <summary>
    /// Walks NextMiscId links. Example: misc 100 links to 101, 101 links to 102, and 102 has -1,
    /// giving [100, 101, 102]. A missing misc row, a row without parameters or a missing dialog row
    /// stops the walk and keeps the partial chain.
    /// </summary>
    public void Setup(Tab_NPCMisc tab)
    {
        if (tab == null) return;
        Tab = tab;
        mCurIndex = 0;
        BeginMiscId = tab.Id;
        LineNode.Add(tab.Id);

        Tab_NpcMiscDialogAndDisappear2 dialogTab = TableManager.GetNpcMiscDialogAndDisappear2ByID(tab.GetParambyIndex(0), 0);
        if (dialogTab == null)
        {
            return;
        }

        int nextMiscId = dialogTab.NextMiscId;
        while (nextMiscId != -1)
        {
            Tab_NPCMisc nextTab = TableManager.GetNPCMiscByID(nextMiscId, 0);
            if (nextTab == null || nextTab.getParamCount() < 1)
            {
                return;
            }
            LineNode.Add(nextMiscId);

            dialogTab = TableManager.GetNpcMiscDialogAndDisappear2ByID(nextTab.GetParambyIndex(0), 0);
            if (dialogTab == null)
            {
                return;
            }

            nextMiscId = dialogTab.NextMiscId;
            // Checked before the next loop pass, so no id is added twice. Example: 100 then 101
            // then back to 100 logs an error and keeps [100, 101].
            if (LineNode.Contains(nextMiscId))
            {
                LogModule.ErrorLog("LineupData4 found endless loop, table data error! " + nextTab.Id);
                return;
            }
        }
    }

    public void Restart()
    {
        // The start NPC is respawned only when progress was past index 0; either way, progress
        // returns to the start.
        if(GameManager.CurScene != null && !IsFirst())
        {
            GameManager.CurScene.TryCreateNpc(BeginNpcId);
        }
        mCurIndex = 0;
    }

    /// <summary>
    /// Example with [100, 101, 102] at index 1: selecting 101 moves to index 2 and returns true,
    /// while selecting 100 restarts at index 0 and returns false. When the chain is finished or the
    /// index is invalid, it returns false without restarting.
    /// </summary>
    public bool Select(Tab_NPCMisc misc)
    {
        if (Finished()) return false;

        if(misc == null || LineNode.Count <= mCurIndex || mCurIndex < 0 || LineNode[mCurIndex] == GlobeVar.INVALID_ID)
        {
            LogModule.ErrorLog("misc == null || LineNode[mCurIndex] == GlobeVar.INVALID_ID , index " + mCurIndex);
            return false;
        }
        if (LineNode[mCurIndex] == misc.Id)
        {
            mCurIndex++;
            return true;
        }
        Restart();
        return false;
    }

    public bool Finished()
    {
        // An empty chain, as left by Setup(null), counts as finished at once.
        return mCurIndex == LineNode.Count;
    }
}

public class NPCMiscDialogAndDisappear2 : NPCMiscBase
{
    /// <summary>
    /// Row from the DialogAndDisappear2 table, found through parameter 0 of the misc row.
    /// </summary>
    public Tab_NpcMiscDialogAndDisappear2 TabDialogAndDisappear = null;
    public LineupData4 lineupData = null;
    // Set while OnFailed runs after a wrong-order step that had gone past the first node.
    private bool mFailedPastFirst = false;

    void Awake()
    {
        objNpc = GetComponent<Obj_NPC>();
    }

    void OnClick(RaycastHit hit)
    {
        if (IsInvalidDistance()) return;

        if (TabDialogAndDisappear == null) return;

        _OnClickNpc();

        if (objNpc == null || lineupData == null)
        {
            return;
        }

        if (!CanPlay(lineupData.BeginMiscId))
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.NPC_MISC))
        {
            return;
        }

        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.NPC_MISC, 1.0f);

        if (TabDialogAndDisappear == null) return;

        NpcMiscDialogController.NpcMiscBase = this;
        NpcMiscDialogController.NpcMiscDialogId = TabDialogAndDisappear.MiscDialogId;
    }

    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);
        if (tab == null) return;
        TabDialogAndDisappear = TableManager.GetNpcMiscDialogAndDisappear2ByID(tab.GetParambyIndex(0), 0);
        if (TabDialogAndDisappear == null)
        {
            LogModule.ErrorLog("TabDialogAndDisappear2 id error, the Tab_NPCMisc: " + tab.Id);
            return;
        }
    }
    //检测NPC出现后的范围
    IEnumerator _Check()
    {
        if (Tab == null || objNpc == null || TabDialogAndDisappear == null)
        {
            yield break;
        }

        if (objNpc.SceneNPCID != TabDialogAndDisappear.ChangeTo)
        {//id不一致不监测
            yield break;
        }

        if (ObjManager.MainPlayer == null || TabDialogAndDisappear.ActiveRange <= 0)
        {
            yield break;
        }

        while (true)
        {
            yield return new WaitForSeconds(0.2f);
            float fDis = Vector3.Distance(ObjManager.MainPlayer.Position, objNpc.Position);
            if (fDis <= TabDialogAndDisappear.ActiveRange)
            {
                OnSucceed();
                yield break;
            }
        }
    }

    /// <summary>
    /// Unlike the first class, confirming the dialog goes straight to the change sequence without
    /// an order check; the order check happens in OnSucceed, which then calls this.
    /// </summary>
    public override void ClickDialogOk()
    {
        StartCoroutine(_Create());
    }

    public override void OnSucceed()
    {
        bool pastFirst = !lineupData.IsFirst();
        if (!lineupData.Select(Tab))
        {
            mFailedPastFirst = pastFirst;
            OnFailed();
            mFailedPastFirst = false;
        }
        else
        {
            SendSuccTip();
            ClickDialogOk();
        }
    }

    public override void OnFailed()
    {
        if (objNpc == null)
        {
            return;
        }
        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);

        SendFailTip();

        if (GameManager.CurScene != null && lineupData != null)
        {
            // Besides this NPC, it also removes the scene NPC registered under the ChangeTo id,
            // which undoes the replacement spawned by an earlier step.
            if ((mFailedPastFirst || !lineupData.IsFirst()) && TabDialogAndDisappear != null)
            {
                GameManager.CurScene.RemoveSceneCommonNpc(objNpc);
                GameManager.CurScene.RemoveSceneCommonNpc(TabDialogAndDisappear.ChangeTo);
            }
        }
    }

    IEnumerator _Create()
    {
        if (Tab == null || objNpc == null || TabDialogAndDisappear == null)
        {
            yield break;
        }

        GameObject effect = objNpc.PlayEffectAtSceneByNpcMisc(sucEffect);

        yield return new WaitForSeconds(0.12f);

        objNpc.PlayAnim(Tab.SucAnim, true, true);

        yield return new WaitForSeconds(Tab.SucAnimTime);

        Obj_NPC newNpcObj = null;

        // If this NPC is not the ChangeTo one, the ChangeTo NPC is spawned. If this NPC already is
        // the ChangeTo NPC, the NPC with NextNpcId is spawned instead, one step further.
        if (objNpc.SceneNPCID != TabDialogAndDisappear.ChangeTo)
        {//id不同时做变化 服务器UI显示用
            Tab_SceneNpc newNpcTab = TableManager.GetSceneNpcByID(TabDialogAndDisappear.ChangeTo, 0);
            if (newNpcTab != null && GameManager.CurScene != null)
            {
                newNpcObj = GameManager.CurScene.CreateNpcByMisc(newNpcTab);
            }
            //服务器重新发包 告诉得到NPC还差多少
            if (newNpcObj != null && lineupData != null && lineupData.Tab != null)
            {
                // The server is told about progress when the chain is finished or there is no next
                // NPC; otherwise the new NPC starts its own proximity check.
                if (lineupData.Finished() || TabDialogAndDisappear.NextNpcId <= GlobeVar.INVALID_ID)
                {
                    newNpcObj.SendMiscPack2Server(lineupData.BeginMiscId, lineupData.Tab.AwardDelay); 
                }
                else
                {//连续的NPC监测下一个NPC出现后的检测范围
                    NPCMiscDialogAndDisappear2 npcAction = newNpcObj.GetComponent<NPCMiscDialogAndDisappear2>();
                    if (npcAction != null)
                    {
                        // Started on the new NPC's component, so the polling does not depend on
                        // this object, which is removed just after.
                        newNpcObj.StartCoroutine(npcAction._Check());
                    }
                }
            }
        }
        else
        {//同样id的时候变化一步步NPC下一个NPC
            Tab_SceneNpc newNpcTab = TableManager.GetSceneNpcByID(TabDialogAndDisappear.NextNpcId, 0);
            if (newNpcTab != null && GameManager.CurScene != null)
            {
                newNpcObj = GameManager.CurScene.CreateNpcByMisc(newNpcTab);
            }
        }

        // Removal comes after spawning in both branches.
        ObjManager.RemoveObj(objNpc);
    }
}
