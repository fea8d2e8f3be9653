/*
 * Turns one NPC into another scene NPC after the main player has stood near it long enough. Setup
 * reads a NpcMiscWaiting row from param 0. If this NPC is not the target (ChangeToNpc), it gets a
 * box trigger sized by params 1 to 3, and OnTriggerStay measures the player's stay against
 * WattingTime; OnSucceed then runs _Change, which spawns the target, plays its effect and
 * animation, moves it to a random treasure-hunt position and turns it toward the player. If this
 * NPC is the target, a click opens its dialog and confirming sends the misc packet to the server.
 */
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class NPCMiscWaiting : NPCMiscBase
{

    public Tab_NpcMiscWaiting TabMiscWaiting;

    bool m_IsCanChange;

    long m_EnterTime;


    void Awake()
    {
        objNpc = gameObject.GetComponent<Obj_NPC>();
    }

    public override void Setup(Tab_NPCMisc tab)
    {

        base.Setup(tab);
        if (null == tab)
            return;

        TabMiscWaiting = TableManager.GetNpcMiscWaitingByID(tab.GetParambyIndex(0), 0);

        if (null == TabMiscWaiting)
        {
            // The NPC then keeps its original collider and never gets a trigger.
            LogModule.ErrorLog("GetNpcMiscWaitingByID id error, the Tab_NPCMisc: " + tab.Id);
            return;
        }

        if (null == objNpc)
        {
            return;        
        }

        // Only the source NPC gets the collider swap and the timer; the target NPC created later
        // runs this with m_IsCanChange false.
        if (objNpc.SceneNPCID != TabMiscWaiting.ChangeToNpc)
        {
            m_IsCanChange = true;
            CapsuleCollider capsule = this.gameObject.GetComponent<CapsuleCollider>();
            if (null != capsule)
                capsule.enabled = false;

            BoxCollider box = gameObject.TryAddComponent<BoxCollider>();
            if (null != box)
            {
                box.size = new Vector3(tab.GetParambyIndex(1),
                    tab.GetParambyIndex(2), tab.GetParambyIndex(3));
            }
        }
        else
        {
            m_IsCanChange = false;
        }
    }

    void OnClick(RaycastHit hit)
    {
        if (IsInvalidDistance())
        {
            return;
        }
        _OnClickNpc();

        // Only the target NPC registers its dialog; a click on a source NPC goes no further than
        // _OnClickNpc.
        if (null == TabMiscWaiting || null == objNpc || objNpc.SceneNPCID != TabMiscWaiting.ChangeToNpc)
        {
            return;
        }

        NpcMiscDialogController.NpcMiscBase = this;
        NpcMiscDialogController.NpcMiscDialogId = TabMiscWaiting.MiscDialogId;
    }


    public override void ClickDialogOk()
    {
        // Confirming sends the misc packet only for the target NPC, passing the misc row's id and
        // award delay.
        if (null == Tab || null == objNpc || objNpc.SceneNPCID != TabMiscWaiting.ChangeToNpc)
        {
            return;
        }

        objNpc.SendMiscPack2Server(Tab.Id, Tab.AwardDelay);
    }


    void OnTriggerStay(Collider other)
    {
        if (m_IsCanChange)
        {
            if (null == ObjManager.MainPlayer)
                return;

            Obj_Player player = other.GetComponent<Obj_Player>();

            if (null == player || player != ObjManager.MainPlayer)
                return;
            // The entry time is stamped on the first stay frame, and OnTriggerExit sets it back to
            // 0, which restarts the count.
            if (0 == m_EnterTime)
            {
                m_EnterTime = Utils.GetTimeStamp();
            }

            if (null == Tab || null == objNpc || null == TabMiscWaiting)
            {
                return;
            }

            // WattingTime is compared in the same units that Utils.GetTimeStamp returns.
            if ((Utils.GetTimeStamp() - m_EnterTime) > TabMiscWaiting.WattingTime)
            {
                OnSucceed();
            }

        }
    }

    void OnTriggerExit(Collider other)
    {
        if (m_IsCanChange)
        {
            if (null == ObjManager.MainPlayer)
                return;

            Obj_Player player = other.GetComponent<Obj_Player>();

            if (null == player || player != ObjManager.MainPlayer)
                return;

            m_EnterTime = 0;
        }
    }

    public override void OnFailed()
    {
        if (null == objNpc)
            return;

        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);

        SendFailTip();
    }

    public override void OnSucceed()
    {
        // Clearing m_IsCanChange first stops OnTriggerStay from calling OnSucceed again on later
        // frames while the player stays inside.
        m_IsCanChange = false;
        SendSuccTip();
        StartCoroutine(_Change());
    }

    System.Collections.IEnumerator _Change()
    {
        if (null == Tab || null == objNpc || null == TabMiscWaiting)
        {
            yield break;
        }

        //change to target npc
        Obj_NPC npc = null;

        Tab_SceneNpc npc2 = TableManager.GetSceneNpcByID(TabMiscWaiting.ChangeToNpc, 0);
        if (null != npc2 && null != GameManager.CurScene)
        {
            //如果这个场景里已经存在这个npc了就不创建了
            if (null != GameManager.CurScene.GetCommonNpcBySceneNpcID(TabMiscWaiting.ChangeToNpc))
                yield break;

            npc = GameManager.CurScene.CreateNpcByMisc(npc2);

            if (null != npc)
            {
                npc.PlayEffectAtSceneByNpcMisc(sucEffect);
                // Waits 0.12 s after the spawn effect before the success animation, then
                // Tab.SucAnimTime seconds before the new NPC is moved and turned.
                yield return new WaitForSeconds(0.12f);
                npc.PlayAnim(Tab.SucAnim);
                yield return new WaitForSeconds(Tab.SucAnimTime);
                npc.transform.position = GameManager.CurScene.GetRandTreasureHuntPos();
                if (null != ObjManager.MainPlayer)
                    npc.transform.LookAt(ObjManager.MainPlayer.transform);
            }
        }
        // The box is disabled only when the coroutine reaches this point; the early exits above
        // leave it enabled, though m_IsCanChange is already false by then.
        BoxCollider box = this.gameObject.GetComponent<BoxCollider>();
        if (null != box)
        {
            box.enabled = false;
        }
    }
}
