/*
 * When enabled, moves SkillLogic's hit cursor on by one, unless there is no logic or CanDoHit is
 * off.
 */
using UnityEngine;

public class SkillNextHit : SkillEvent
{
    void OnEnable()
    {        
        if (null == Logic)
        {
            EventDone();
            return;
        }

        if (!Logic.CanDoHit)
        {
            EventDone();
            return;
        }

        Logic.PopNextHit();
    }
}
