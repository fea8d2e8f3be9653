/*
 * Turns an NPC into another NPC when the player sends one set piece of text. Clicking opens its
 * misc dialog, and OnSucceed registers this component in the manager's single DialogAndYelling
 * slot. The static Check compares incoming text with SendContent. On a match, the component plays
 * its success effect and animation, removes itself, spawns ChangeToNpc, records its misc id in a
 * static list and sends the reward packet. OnDestroy and a successful match both clear the slot.
 */
using UnityEngine;

using System.Collections;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// 指NPC变成另一个角色NPC
/// </summary>
public class NpcMiscDialogAndYelling : NPCMiscBase
{
    /// <summary>
    /// Row found through parameter 0 of the misc row; Check matches against its SendContent.
    /// </summary>
    public Tab_NpcMiscDialogAndYelling TabMiscDialogAndYelling = null;

    void Awake()
    {
        objNpc = GetComponent<Obj_NPC>();
    }

    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);
        if (tab == null) return;
        TabMiscDialogAndYelling = TableManager.GetNpcMiscDialogAndYellingByID(tab.GetParambyIndex(0), 0);
        if (TabMiscDialogAndYelling == null)
        {
            LogModule.ErrorLog("GetNpcMiscDialogAndYellingByID id error, the Tab_NPCMisc: " + tab.Id);
            return;
        }
    }

    void OnClick(RaycastHit hit)
    {
        if (IsInvalidDistance())
        {
            return;
        }
        if (Tab == null)
        {
            return;
        }
        // Unlike the disappear NPCs, gating uses this NPC's own misc id and there is no cooldown.
        if (!CanPlay(Tab.Id))
        {
            return;
        }
        _OnClickNpc();

        if (TabMiscDialogAndYelling == null) return;

        NpcMiscDialogController.NpcMiscBase = this;
        NpcMiscDialogController.NpcMiscDialogId = TabMiscDialogAndYelling.MiscDialogID;
    }

    public override void OnSucceed()
    {
        if (GameManager.m_NPCMiscManager == null)
        {
            return;
        }
        // The manager holds only one instance at a time, so a later OnSucceed replaces an earlier
        // one.
        GameManager.m_NPCMiscManager.DialogAndYelling = this;
    }

    public override void Restore()
    {
        // Re-registers this instance and runs the full change sequence at once, with no text
        // check, after setting the success effect id to -1.
        sucEffect = -1;
        OnSucceed();
        SuccessCoroutine();
    }

    public static void ResetMangerInst()
    {
        if (null != GameManager.m_NPCMiscManager)
        {
            GameManager.m_NPCMiscManager.DialogAndYelling = null;
        }
    }

    void OnDestroy()
    {
        ResetMangerInst();
    }

    /// <summary>
    /// 检测指定的内容是否触发成功
    /// </summary>
    static public void Check(string content)
    {
        if (GameManager.m_NPCMiscManager != null && GameManager.m_NPCMiscManager.DialogAndYelling != null)
        {
            GameManager.m_NPCMiscManager.DialogAndYelling._Check(content);
        }
    }

    void _Check(string content)
    {
        if (TabMiscDialogAndYelling == null || string.IsNullOrEmpty(content))
        {
            return;
        }

        if (content == TabMiscDialogAndYelling.SendContent)
        {
            SuccessCoroutine();
            // Clearing the slot after a match turns later Check calls into no-ops until another
            // OnSucceed registers an instance.
            ResetMangerInst();
        }
    }

    public void SuccessCoroutine()
    {
        StartCoroutine(_Change());
    }

    IEnumerator _Change()
    {
        if (Tab == null || objNpc == null || TabMiscDialogAndYelling == null)
        {
            yield break;
        }

        objNpc.PlayEffectAtSceneByNpcMisc(sucEffect);

        yield return new WaitForSeconds(0.12f);

        objNpc.PlayAnim(Tab.SucAnim, true, true);

        yield return new WaitForSeconds(Tab.SucAnimTime);

        // Here the old NPC is removed before the new one is spawned.
        ObjManager.RemoveObj(objNpc);
        Obj_NPC newNpc2Obj = null;
        Tab_SceneNpc newNpc2 = TableManager.GetSceneNpcByID(TabMiscDialogAndYelling.ChangeToNpc, 0);
        if (newNpc2 != null && GameManager.CurScene != null)
        {
            newNpc2Obj = GameManager.CurScene.CreateNpcByMisc(newNpc2);
        }

        if (newNpc2Obj != null)
        {
            if (NPCMiscManager.NPCMiscSingleNpcList != null)
            {
                // Recorded in the static list before the reward packet is sent.
                NPCMiscManager.NPCMiscSingleNpcList.Add(Tab.Id);
            }

            newNpc2Obj.SendMiscPack2Server(Tab.Id, Tab.AwardDelay);
        }
    }
}
