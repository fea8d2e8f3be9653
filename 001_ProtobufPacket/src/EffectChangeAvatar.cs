/*
 * Swaps the parent character to the given model while enabled, keeping the returned load info so
 * that disabling can revert the avatar.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;

public class EffectChangeAvatar : MonoBehaviour
{
    public int charModelId;
    private AvatarLoadInfo info;
    private Obj_Char obj;

    void OnEnable()
    {
        if (obj == null)
        {
            obj = GetComponentInParent<Obj_Char>();
        }
        if (obj == null)
        {
            return;
        }

        info = obj.ChangeAvatar(charModelId);
    }

    void OnDisable()
    {
        if (obj == null)
        {
            return;
        }
        obj.RevertAvatar(info);
    }
}
