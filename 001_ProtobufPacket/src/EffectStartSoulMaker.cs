/*
 * On enable, aims a child BattleSoulMaker at the parent character's avatar. It then toggles the
 * maker's enabled flag off and on so the maker re-enables.
 */
using UnityEngine;

public class EffectStartSoulMaker : MonoBehaviour
{
    BattleSoulMaker maker;

    void OnEnable()
    {
        Games.LogicObj.Obj_Char obj = GetComponentInParent<Games.LogicObj.Obj_Char>();
        if (obj == null) return;

        if (maker == null)
        {
            maker = GetComponentInChildren<BattleSoulMaker>();
        }

        if (maker != null)
        {
            maker.target = obj.AvatarTrans;
            maker.enabled = false;
            maker.enabled = true;
        }
    }
}
