/*
 * Turns this object into a trigger volume that starts another NPC's dialog when the main player
 * walks into it. Setup replaces the capsule collider with a box sized by params 1 to 3. Entering
 * or staying in the box sets m_trigger once, and only when the player is moving does NpcDialog
 * find the target NPC from param 0, stop the player, optionally turn the player toward the NPC
 * (param 4) and pull the camera back (param 5), then call that NPC's OnMoveToNpcDone.
 */
using Games.Table;
using UnityEngine;
using Games;
using Games.LogicObj;
using System.Collections;
using Common;

public class NPCMiscTriggerBindNpc : NPCMiscBase
{
    Tab_NPCMisc m_tab;
    bool   m_trigger;
    Coroutine m_cameraCor;
    public override void Setup(Tab_NPCMisc misc)
    {
        m_tab = misc;
        if (null == m_tab)
            return;

        UnityEngine.CapsuleCollider capsule = this.gameObject.GetComponent<UnityEngine.CapsuleCollider>();
        if (null != capsule)
            capsule.enabled = false;

        UnityEngine.BoxCollider box = gameObject.TryAddComponent<BoxCollider>();
        if (null != box)
        {
            box.size = new Vector3(misc.GetParambyIndex(1), misc.GetParambyIndex(2) ,misc.GetParambyIndex(3));
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if(null == m_tab)
            return;

        if (null == ObjManager.MainPlayer)
            return;

        Obj_Player player = other.GetComponent<Obj_Player>();

        if (null == player || player != ObjManager.MainPlayer)
            return;

        // This class never clears m_trigger, so the dialog fires at most once per component, and
        // entering while standing still uses up that one chance.
        m_trigger = true;

        if (player.IsMoving)
        {
            NpcDialog();
        }
    }

    void OnTriggerStay(Collider other)
    {
        if (null == m_tab)
            return;

        if (null == ObjManager.MainPlayer)
            return;

        Obj_Player player = other.GetComponent<Obj_Player>();

        if (null == player || player != ObjManager.MainPlayer)
            return;

        // This catches a player whose entry was not handled, for example because m_tab was still
        // null when OnTriggerEnter ran.
        if (!m_trigger)
        {
            m_trigger = true;

            if (player.IsMoving)
            {
                NpcDialog();
            }
        }
    }

    void OnDestroy()
    {
        if (null != m_cameraCor)
        {
            StopCoroutine(m_cameraCor);
        }
        m_cameraCor = null;
    }

    public void NpcDialog()
    {
        if (null == GameManager.CurScene)
            return;

        if (null == ObjManager.MainPlayer)
            return;
        
        if (null == m_tab)
            return;

        if (null != RoleTouchController.Instance)
            return;

        // In story mode the dialog starts only while the main player's EventMove is set.
        if (GameManager.storyManager.StoryMode && !ObjManager.MainPlayer.EventMove)
            return;

        if (!ObjManager.MainPlayer.IsRelaxCanMove() || !ObjManager.MainPlayer.IsCanOperate_Move())
            return;

        Obj_NPC npcObj;
        npcObj = GameManager.CurScene.GetCommonNpcBySceneNpcID(m_tab.GetParambyIndex(0));

        if(null == npcObj)
            return;

        ObjManager.MainPlayer.StopMove();

        if (m_tab.GetParambyIndex(4) != 0)
        {
            ObjManager.MainPlayer.FaceToWithTween(npcObj.Position, 0.2f);
        }

        // Any running camera coroutine is stopped first so that two never drive the camera at the
        // same time.
        if (null != m_cameraCor)
        {
            StopCoroutine(m_cameraCor);
        }

        if(m_tab.GetParambyIndex(5) != 0)
        {
            m_cameraCor = StartCoroutine(CameraBackTo());
        }

        npcObj.OnMoveToNpcDone();

    }

    private IEnumerator CameraBackTo(float smoothTime = 0.3f)
    {
        // Calls BackToTarget once per physics step for smoothTime seconds; with the 0.3 s default
        // and a 0.02 s fixed step, that is about 15 calls. The countdown only advances while the
        // main player exists.
        float time = smoothTime;

        while (time > 0)
        {
            yield return new WaitForFixedUpdate();
            if (null != ObjManager.MainPlayer)
            {
                GameManager.CameraManager.BackToTarget();
                time -= Time.fixedDeltaTime;
            }
        }

        // Clearing the handle lets NpcDialog and OnDestroy skip stopping a coroutine that has
        // already finished.
        m_cameraCor = null;
        yield return null;
    }

    public override void OnSucceed()
    {
    }
}
