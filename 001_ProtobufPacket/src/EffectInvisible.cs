/*
 * When enabled under a character, hides the avatar and the shadow through SetVisible, keyed by
 * this component's instance ID. It can also play animId. Disabling restores visibility under the
 * same key.
 */
using UnityEngine;

/// <summary>
/// 用于特效下绑定后让角色隐形起来，但不影响技能等逻辑处理
/// 换角色需要重绑需要重复添加而不能只作为预制体存在
/// 技能位移相关设置直接发动型
/// 技能动作与关键帧设置eft_delay_x
/// </summary>
public class EffectInvisible : MonoBehaviour
{
    Games.LogicObj.Obj_Char obj;
    //隐身过程中需要播放个动作则指定动作
    public int animId = -1;

    void OnEnable()
    {
        // Searched on every enable, so moving the object under another character rebinds it.
        obj = transform.GetComponentInParent<Games.LogicObj.Obj_Char>();
        if (obj != null)
        {
            obj.SetVisible(
                GetInstanceID(), false,
                Games.GlobeDefine.ObjVisible.Avatar,
                Games.GlobeDefine.ObjVisible.Shadow);
            if (animId != -1)
            {
                obj.PlayAnim(animId, true, true);
            }
        }
    }

    void OnDisable()
    {
        if (obj != null)
        {
            obj.SetVisible(GetInstanceID(), true);
        }
    }
}
