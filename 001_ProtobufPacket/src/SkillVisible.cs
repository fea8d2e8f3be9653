/*
 * When enabled, shows or hides the caster under the Skill visibility layer and turns its battle
 * name board on or off; with the defaults, both are hidden. A missing logic or caster ends the
 * event instead.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class SkillVisible : SkillEvent
{
    public bool visible = false;
    public bool headInfoVisible = false;

    void OnEnable()
    {
        if (Logic == null)
        {
            EventDone();
            return;
        }

        if(Logic.Caster == null)
        {
            EventDone();
            return;
        }

        Logic.Caster.SetVisible(ObjVisibleLayer.Skill, visible);

        Logic.Caster.SetBattleNameBoardActive(headInfoVisible);


    }
}
