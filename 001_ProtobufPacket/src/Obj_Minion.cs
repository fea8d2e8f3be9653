/*
 * Base minion character that keeps a reference to its owner and by default mirrors the owner's
 * animation, death and summon events; subclasses can override the virtual reactions.
 */
using UnityEngine;

public class Obj_Minion : Games.LogicObj.Obj_Char {
    /// <summary>
    /// 依附的宿主
    /// </summary>
    public Games.LogicObj.Obj_Char Owner{
        get;
        set;
    }

    /// <summary>
    /// 宿主播放动画的回调
    /// 动画Id均为宿主方调整，如果是特殊的动画，则需要在小兵内重写
    /// </summary>
    /// <param name="animId">Animation identifier.</param>
    public virtual void OwnerPlayAnim(int animId)
    {
        PlayAnim(animId, true, false);
    }

    public virtual void OwnerBeKilled(int killerId)
    {
        PlayDead(killerId);
    }

    public void OwnerPlaySummon()
    {
        PlaySummon(true);
    }
}
