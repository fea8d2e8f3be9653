/*
 * Minion that outlives its owner: when the owner dies it detaches and moves under the scene's
 * character root instead of dying. Its own animations are also replayed on the owner. Its own
 * death unregisters it from the owner's MinionLogic without destroying it.
 */
using UnityEngine;
using Games.LogicObj;

public class Obj_MinionSub : Obj_Minion
{
    public override void OwnerBeKilled(int killerId)
    {
        if (!IsAlive())
        {
            return;
        }

        Owner = null;

        if (GameManager.CurScene != null)
        {
            transform.parent = GameManager.CurScene.CharRoot;
        }
    }

    public override void OwnerPlayAnim(int animId)
    {
        if (!IsAlive())
        {
            return;
        }

        bool pPlay = false;

        if (Owner != null)
        {
            pPlay = Owner.IsAlive();
        }

        // Plays without forwarding back to the owner, and whether the owner is alive decides the
        // nextPlayDefault argument.
        PlayAnim(AvatarBindingTools.GetAnimIdOnMainPlay(animId), pPlay, false);
    }

    public override void BeKilled(int killerId)
    {
        if (!IsAlive())
        {
            return;
        }

        if (Owner == null || Owner.ObjMinionLogic == null)
        {
            _BeKilled(killerId);
            return;
        }

        // Drops this minion from the owner's list without destroying it, before the base death
        // logic runs.
        Owner.ObjMinionLogic.MinionBeKilled(this);

        _BeKilled(killerId);
    }

    void _BeKilled(int killerId)
    {
        base.BeKilled(killerId);

        Owner = null;

        if (GameManager.CurScene != null)
        {
            gameObject.transform.parent = GameManager.CurScene.CharRoot;
        }
    }

    public override bool PlayAnim(int nAnimId, bool nextPlayDefault = true, bool bSelfPlay = true)
    {
        //主体带副体播放动作，如一个角色，有两个光圈。
        //为避免多写一份动作表，解决方案为在forward标签上强制添加resourceid
        if (bSelfPlay)
        {
            if (Owner != null && Owner.ObjMinionLogic != null)
            {
                Owner.ObjMinionLogic.MinionPlayAnim(nAnimId);
            }
        }
        return base.PlayAnim(nAnimId, nextPlayDefault, bSelfPlay);
    }
}
