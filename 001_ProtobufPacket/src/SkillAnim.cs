/*
 * Plays one animation on the skill's caster when the event object is enabled, then marks itself
 * done. Each guard ends the event without playing: no animation ID, no logic or caster, an avatar
 * change while donotPlayWhenChangeAvatar is set, or a caster that is stunned or frozen. When force
 * is set, the current animation is stopped first.
 */
using UnityEngine;
using Games.LogicObj;

public class SkillAnim : SkillEvent
{
    public bool force = false;
    public int animID = -1;
    public bool donotPlayDefault = false;
    public bool donotPlayWhenChangeAvatar = false;
    void OnEnable()
    {
        if(animID< 0)
        {
            EventDone();
            return;
        }
        if (Logic == null)
        {
            EventDone();
            return;
        }
        Obj_Char caster = Logic.Caster;
        if (caster == null)
        {
            EventDone();
            return;
        }
        if(donotPlayWhenChangeAvatar
           &&caster.HasChangeAvatar())
        {
            EventDone();
            return;
        }
        if(caster.IsStun() || caster.IsIce())
        {
            EventDone();
            return;
        }
        if(force)
        {
            caster.StopAnim();
        }
        caster.PlayAnim(animID, !donotPlayDefault, true);
        EventDone();
    }
}
