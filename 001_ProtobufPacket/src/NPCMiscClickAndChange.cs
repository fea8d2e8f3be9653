/*
 * Swaps NPCs after a misc NPC succeeds a configured number of times. It spawns a new NPC, removes
 * itself and another scene NPC, and spawns a second replacement. Successes come either straight
 * from clicks, when no dialog id is set, or from the dialog's OK through the base ClickDialogOk.
 * Any failure resets the count. The _Change coroutine plays the success effect and animation with
 * short waits, swaps the NPCs and optionally reports the misc to the server through the last
 * spawned NPC.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using Games.Table;

/// <summary>
/// 点击NPC 切换你成另一种NPC
/// 点击若干次 
/// 播放特效 
/// 播放死亡动作(死亡表现配置在npc_misc上面)
/// 生成NPC
/// 自己移除
/// </summary>
public class NPCMiscClickAndChange : NPCMiscBase
{
    public int clickCount = 0;             // 点击NPC次数
    public int newNPCSceneNPCID = 0;       // 生成的Npc ID                 
    public int OldNPCSceneNPCID2 = 0;      // 要消失的NPC ID                 
    public int NewNPCSceneNPCID2 = 0;      // 要生成的NPC ID                 
    public bool IsFinishAndSend2Server = false;    // 是否播放完自己的动作之后将杂项发到server
    public int MiscDialogID;            // 点击该NPC弹说话对话框
    /// <summary>
    /// Counts successes toward clickCount; OnFailed resets it.
    /// </summary>
    private int specialNPCCount = 0;        // 点击该杂项NPC次数

    void Awake()
    {
        objNpc = GetComponent<Obj_NPC>();
        specialNPCCount = 0;
    }

    void OnClick(RaycastHit hit)
    {
        if (objNpc == null)
            return;

        if (IsInvalidDistance())
        {
            return;
        }
        if (Tab == null)
        {
            return;
        }
        if (!CanPlay(this.Tab.Id))
        {
            return;
        }
        _OnClickNpc();
        // With no dialog configured, each click counts as one success. Otherwise the dialog's OK
        // reaches OnSucceed through the base ClickDialogOk.
        if (MiscDialogID == -1)
        {
            OnSucceed();
        }
        else
        {
            NpcMiscDialogController.NpcMiscBase = this;
            NpcMiscDialogController.NpcMiscDialogId = MiscDialogID;
        }
    }

    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);
        if (tab == null)
            return;

        clickCount = tab.GetParambyIndex(0);
        newNPCSceneNPCID = tab.GetParambyIndex(1);
        OldNPCSceneNPCID2 = tab.GetParambyIndex(2);
        NewNPCSceneNPCID2 = tab.GetParambyIndex(3);
        // The flag is set only when param 4 is exactly 1.
        IsFinishAndSend2Server = tab.GetParambyIndex(4) == 1;
        MiscDialogID = tab.GetParambyIndex(5);
    }

    public override void OnSucceed()
    {
        specialNPCCount++;
        // For example, with clickCount 2 the first success only increments, and the second shows
        // the tip, resets the counter and starts the swap.
        if (specialNPCCount == clickCount)
        {
            SendSuccTip();
            specialNPCCount = 0;
            StartCoroutine(_Change());
        }
    }

    public override void Restore()
    {
        // Unlike a normal success, Restore passes -1 as the effect but still plays the animation
        // and its waits.
        sucEffect = -1;
        StartCoroutine(_Change());
    }

    public override void OnFailed()
    {
        // 错误时 重置计数
        specialNPCCount = 0;

        // The count is reset even when the NPC object is gone.
        if (objNpc == null)
            return;

        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);

        SendFailTip();
    }

    private IEnumerator _Change()
    {
        if ((Tab == null) || (objNpc == null))
            yield break;

        // 成功时尝试播放特效
        objNpc.PlayEffectAtSceneByNpcMisc(this.sucEffect);

        // 延迟一下等特效出现
        yield return new WaitForSeconds(0.12f);
        // 动作播完之后再生成新的NPC
        objNpc.PlayAnim(Tab.SucAnim, true);

        yield return new WaitForSeconds(Tab.SucAnimTime);

        // 生成新的NPC
        Obj_NPC newNpc = null;
        // The first spawn happens before this NPC is removed.
        Tab_SceneNpc tabNewSceneNpc = TableManager.GetSceneNpcByID(newNPCSceneNPCID, 0);
        if (tabNewSceneNpc != null && GameManager.CurScene != null)
        {
            // 创建新的NPC
            newNpc = GameManager.CurScene.CreateNpcByMisc(tabNewSceneNpc);
        }
        // 自己移除
        ObjManager.RemoveObj(objNpc);

        // 移除旧的NPC
        Obj_NPC oldObj = ObjManager.GetObjNPCBySceneNPCID(OldNPCSceneNPCID2);
        // Removes the NPC placed under the configured old scene NPC id.
        ObjManager.RemoveObj(oldObj);

        // 生成一个新的NPC
        Tab_SceneNpc tabSceneNpc = TableManager.GetSceneNpcByID(NewNPCSceneNPCID2, 0);
        if (tabSceneNpc != null && GameManager.CurScene != null)
        {
            // The second spawn replaces newNpc whether or not the first spawn succeeded, so the
            // server message goes to the second NPC.
            if (newNpc != null)
            {
                // 创建新的NPC
                newNpc = GameManager.CurScene.CreateNpcByMisc(tabSceneNpc);
            }
            else
            {
                newNpc = GameManager.CurScene.CreateNpcByMisc(tabSceneNpc);
            }
        }

        // 如果需要发送到服务器的话
        if (IsFinishAndSend2Server)
        {
            // The misc id is recorded only when it is also sent to the server.
            if (NPCMiscManager.NPCMiscSingleNpcList != null)
            {
                NPCMiscManager.NPCMiscSingleNpcList.Add(Tab.Id);
            }

            // The message goes through whichever NPC was spawned last, using this row's id and
            // award delay.
            if (newNpc != null)
                newNpc.SendMiscPack2Server(Tab.Id, Tab.AwardDelay);
        }

        // The dialog is closed even when no NPC was spawned.
        UIManager.CloseUI(UIInfo.NpcMiscDialogRoot, false);
    }
}
