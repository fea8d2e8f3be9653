/*
 * Tracks the minion characters attached to the Obj_Char on the same GameObject and relays events
 * between them. Minions are either created from a table ID through ObjManager, at the owner's
 * position and facing, or registered ready-made. Both paths set the minion's Owner and append it
 * to one list, whose order gives the indices used by GetMinion and DirectPlayAnim. Owner events
 * are fanned out to every listed minion, and minions call back through MinionPlayAnim and
 * MinionBeKilled.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 用于依附在实体Obj上的小兵逻辑
/// 怪物或者玩家都可以依附小兵。小兵数目暂不限定
/// 如果添加主Obj种类判定，需要调整代码
/// 目前小兵主要扮演的是带出场动画的Effect类型的Obj.目前暂时不需要与服务器进行通信，占时只做表现
/// </summary>
public class MinionLogic : MonoBehaviour {
    private Games.LogicObj.Obj_Char owner = null;
    private List<Obj_Minion> minionObjs = new List<Obj_Minion>();

    /// <summary>
    /// 依附的宿主
    /// 只设置/获取一次
    /// </summary>
    public Games.LogicObj.Obj_Char Owner{
        get{
            // The lookup result is cached in the field; while no Obj_Char is found the field stays
            // null and the lookup repeats on each access.
            return owner ?? (owner = GetComponent<Games.LogicObj.Obj_Char>());
        }
    }

    /// <summary>
    /// OBJ销毁则一并销毁
    /// </summary>
    void OnDestroy()
    {
        Clear();
    }

    /// <summary>
    /// 通过配表ID添加一个小兵
    /// 动态创建对象
    /// </summary>
    /// <param name="id">ID.</param>
    public Obj_Minion AddMinion(int id)
    {
        // Without an owner there is no position to spawn at and nothing to attach to, so nothing
        // is created.
        if (Owner == null)
        {
            return null;
        }

        Obj_Minion pMinion = Games.LogicObj.ObjManager.CreateMinion(new Obj_Init_Data()
        {
            m_CreatePos = Owner.Position,
            m_CreateRot = Owner.ObjTransform.eulerAngles,
            m_nModelID = id
        });

        if (pMinion == null)
        {
            return null;
        }

        pMinion.Owner = Owner;

        minionObjs.Add(pMinion);
        return pMinion;
    }

    /// <summary>
    /// 通过Obj添加一个小兵.如CG等预先添加好的小兵，此时需要赋值依附对象
    /// </summary>
    /// <param name="obj">Object.</param>
    public bool AddMinion(Obj_Minion obj)
    {
        if (obj == null || Owner == null)
        {
            return false;
        }

        obj.Owner = Owner;

        minionObjs.Add(obj);
        return true;
    }

    /// <summary>
    /// 移除小兵，并销毁
    /// </summary>
    /// <param name="minion">Minion.</param>
    public void RemoveMinion(Obj_Minion minion, bool destroy = true)
    {
        minionObjs.Remove(minion);

        // Pass false when the minion is already running its own death, as MinionBeKilled does, so
        // it is only dropped from the list.
        if (destroy)
        {
            Games.LogicObj.ObjManager.RemoveObj(minion);
        }
    }

    /// <summary>
    /// 清除所以小兵，并销毁
    /// </summary>
    public void Clear()
    {
        foreach (Obj_Minion obj in minionObjs)
        {
            Games.LogicObj.ObjManager.RemoveObj(obj);
        }

        minionObjs.Clear();
    }

    /// <summary>
    /// 播放单个小兵动画
    /// 小兵播放动画后会恢复idle，idle在动画数据表里设定的
    /// </summary>
    /// <param name="animId">Animation I.</param>
    /// <param name="index">Index.</param>
    public void DirectPlayAnim(int animId, int index = -1)
    {
        // Example: with three minions, index -1 plays on all three, index 1 only on the second,
        // and index 5 does nothing because GetMinion returns null.
        if (index == -1)
        {
            //-1则批量播放所有小兵的动画
            foreach (Obj_Minion minion in minionObjs)
            {
                minion.PlayAnim(animId, true, true);
            }
        }
        else
        {
            Obj_Minion pMinion = GetMinion(index);

            if (pMinion != null)
            {
                pMinion.PlayAnim(animId, true, true);
            }
        }
    }

    /// <summary>
    /// 获取某个小兵
    /// </summary>
    /// <returns>The minion.</returns>
    /// <param name="index">Index.</param>
    public Obj_Minion GetMinion(int index)
    {
        // Valid indices run from 0 to Count - 1; anything else, including -1, yields null.
        if (index >= minionObjs.Count || index < 0)
        {
            return null;
        }

        return minionObjs[index];
    }

    /// <summary>
    /// 获取小兵数目
    /// </summary>
    /// <returns>The count.</returns>
    public int MinionCount()
    {
        return minionObjs.Count;
    }

    public void OwnerPlayAnim(int animId)
    {
        foreach (Obj_Minion minion in minionObjs)
        {
            //不播放宿主的动作
            minion.OwnerPlayAnim(animId);
        }
    }

    public void OwnerBeKilled(int killerId)
    {
        foreach (Obj_Minion minion in minionObjs)
        {
            minion.OwnerBeKilled(killerId);
        }
    }

    public void OwnerPlaySummon()
    {
        foreach (Obj_Minion minion in minionObjs)
        {
            minion.OwnerPlaySummon();
        }
    }
    public void MinionPlayAnim(int animId)
    {
        if (Owner == null)
        {
            return;
        }

        // Called when a minion starts its own animation; the ID is mapped by AvatarBindingTools
        // before the owner plays it.
        Owner.PlayAnim(AvatarBindingTools.GetAnimIdOnPartsPlay(animId), true, false);
    }

    public void MinionBeKilled(Obj_Minion obj)
    {
        // The minion handles its own death, so it is only unlisted, not destroyed.
        RemoveMinion(obj, false);
    }

    public void UpdatePos()
    {
        if (Owner == null)
        {
            return;
        }

        // Snaps every non-null minion onto the owner's position and rotation; the owner field is
        // already filled here by the Owner check above.
        for (int i = 0; i < minionObjs.Count; i++)
        {
            if (minionObjs[i] == null)
            {
                continue;
            }
            minionObjs[i].ObjTransform.position = Owner.ObjTransform.position;
            minionObjs[i].ObjTransform.rotation = owner.ObjTransform.rotation;
        }
    }
}
