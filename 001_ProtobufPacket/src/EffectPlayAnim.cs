/*
 * While enabled under a character, plays fadeInAnimId once. If loopAnimId is set, it also makes
 * that animation the character's default and keeps the change info. On disable it reverts that
 * change, then plays fadeOutAnimId, or the default animation when only a loop was set. Without a
 * fade-in, enabling does nothing.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

/// <summary>
/// 播放一个动作，然后将状态锁定在最后一帧
/// </summary>
public class EffectPlayAnim : MonoBehaviour
{
    Obj_Char obj;
    Obj_Char.DefaultAnimChangeInfo info;

    public int fadeInAnimId = -1; 
    public int fadeOutAnimId = -1;
    public int loopAnimId = -1;

    int orgDefaultAnimId = -1;

    void OnEnable()
    {
        //PlayAnim(fadeIn) -> Stop -> DefaultAnim(loop)
        obj = transform.GetComponentInParent<Games.LogicObj.Obj_Char>();
        if (obj != null && fadeInAnimId != -1)
        {
            obj.PlayAnim(fadeInAnimId, true, true);
            if (loopAnimId != -1)
            {
                // When the loop is already the default, no info is kept, so OnDisable has nothing
                // to revert.
                if (loopAnimId == obj.CurDefaultAnimId)
                {
                    return;
                }
                orgDefaultAnimId = obj.CurDefaultAnimId;
                info = obj.ChangeDefAnim(loopAnimId, false);
            }
        }
    }

    void OnDisable()
    {
        //Default(loop) -> Stop -> PlayAnim(fadeOut)
        if (obj != null)
        {
            if (info != null)
            {
                obj.ReverDefAnim(info);
            }
            if (fadeOutAnimId != -1)
            {
                obj.PlayAnim(fadeOutAnimId, true, true);
            }
            else if (loopAnimId != -1)
            {
                obj.PlayDefaultAnim();
            }
        }
    }
}
