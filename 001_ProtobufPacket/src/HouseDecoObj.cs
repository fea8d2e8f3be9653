/*
 * Plays a configured animation on a decoration's character when it is clicked, with at most one
 * play per CLICK_CD seconds.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;

public class HouseDecoObj : MonoBehaviour
{
    const float CLICK_CD = 1f;

    Obj_Char mTarget;
    int mClickAnim;
    float mClickCDTimer;

    public void Setup(Obj_Char target, int anim)
    {
        mTarget = target;
        mClickAnim = anim;
        mClickCDTimer = 0f;
    }

    public void OnClick(RaycastHit hit)
    {
        if (mTarget == null || mClickAnim == -1)
        {
            return;
        }
        Tab_Animation tab = TableManager.GetAnimationByID(mClickAnim, 0);
        if (tab == null)
        {
            return;
        }
        // Example: a play at Time.time 10.0 stores 10.0; a click at 10.6 is ignored (0.6 < 1), and
        // a click at 11.0 plays again.
        if (Time.time - mClickCDTimer >= CLICK_CD)
        {
            mTarget.PlayAnim(mClickAnim, true, true);
            mClickCDTimer = Time.time;
        }
    }
}
