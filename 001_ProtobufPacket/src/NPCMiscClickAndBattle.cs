/*
 * Handles an NPC that must be confirmed through its dialog a configured number of times. After
 * that it plays its success animation and effect, spawns another scene NPC that reports the misc
 * to the server, and removes itself. Clicks only set the static dialog fields. OK presses count
 * up, and Cancel resets the count and shows the fail tip. Restore runs the same coroutine but
 * skips the animation, wait and effect.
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
public class NPCMiscClickAndBattle : NPCMiscBase
{
    public int clickCount = 0;             // 点击NPC次数
    public int NewNpcId = 0;                // 生成的Npc ID                 
    public int MiscDialogId;            // 点击该NPC弹说话对话框
    /// <summary>
    /// Counts OK presses since the last cancel or success.
    /// </summary>
    private int specialNPCCount = 0;        // 点击该杂项NPC次数

    /// <summary>
    /// Cleared on success so that later clicks cannot start the coroutine a second time.
    /// </summary>
    private bool _canClick = true;
    /// <summary>
    /// Set only by Restore; it makes _Battle skip straight to spawning.
    /// </summary>
    private bool _restore = false;

    void Awake()
    {
        objNpc = GetComponent<Obj_NPC>();
        specialNPCCount = 0;
    }

    void OnClick(RaycastHit hit)
    {
        if (IsInvalidDistance() || !_canClick)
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
        // Nothing opens here. The dialog controller reads these static fields.
        NpcMiscDialogController.NpcMiscBase = this;
        NpcMiscDialogController.NpcMiscDialogId = MiscDialogId;
    }

    public override void ClickDialogOk()
    {
        specialNPCCount++;
        // For example, with clickCount 3 the third OK triggers success and resets the counter to
        // 0.
        if(specialNPCCount == clickCount)
        {
            specialNPCCount = 0;
            OnSucceed();
        }
    }

    public override void ClickDialogCancel()
    {
        // Cancel shows the fail tip but plays no fail effect.
        specialNPCCount = 0;
        SendFailTip();
    }

    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);
        if (tab == null)
            return;

        clickCount = tab.GetParambyIndex(0);
        NewNpcId = tab.GetParambyIndex(1);
        MiscDialogId = tab.GetParambyIndex(2);
    }

    public override void OnSucceed()
    {
        _canClick = false;
        SendSuccTip();

        StartCoroutine(_Battle());
    }

    public override void OnFailed()
    {
        if (objNpc == null)
            return;

        // This override plays only the effect, with no tip.
        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);
    }

    public override void Restore()
    {
        sucEffect = -1;
        _restore = true;
        StartCoroutine(_Battle());
    }

    private IEnumerator _Battle()
    {
        if ((Tab == null) || (objNpc == null))
            yield break;

        if (_restore == false)
        {
            // 动作播完之后再生成新的NPC 感觉有些挫
            objNpc.PlayAnim(Tab.SucAnim, true);

            // Waiting SucAnimTime seconds lets the spawn happen after the animation finishes.
            yield return new WaitForSeconds(Tab.SucAnimTime);

            // 成功时尝试播放特效
            objNpc.PlayEffectAtSceneByNpcMisc(sucEffect);
        }

        // 生成新的NPC
        Tab_SceneNpc newNpc = TableManager.GetSceneNpcByID(NewNpcId, 0);
        if (newNpc != null && GameManager.CurScene != null)
        {
            var newObj = GameManager.CurScene.CreateNpcByMisc(newNpc);
            if (newObj != null)
            {
                if (NPCMiscManager.NPCMiscSingleNpcList != null)
                {
                    NPCMiscManager.NPCMiscSingleNpcList.Add(Tab.Id);
                }
                // The misc id stored by Setup and the row's award delay go to the newly spawned
                // NPC.
                newObj.SendMiscPack2Server(id, Tab.AwardDelay);
            }
        }

        // 自己移除
        ObjManager.RemoveObj(objNpc);
        // Once cleared, IsInvalidDistance returns true and OnFailed returns early, so this
        // component stops reacting.
        objNpc = null;

        UIManager.CloseUI(UIInfo.NpcMiscDialogRoot, false);
    }
}
