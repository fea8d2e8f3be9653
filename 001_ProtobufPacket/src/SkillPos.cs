/*
 * Moves the caster from where it stands to a resolved target position. OnEnable fills the StepPos
 * with the start point, the end point and the caster's transform, then initializes it. Update
 * feeds it frame time until UpdateTime reports the move finished, and then the event completes.
 */
using UnityEngine;
using Games.LogicObj;

public class SkillPos : SkillEvent
{
    public TransformInfo target;
    public StepPos       move;

    void OnEnable()
    {
        if (Logic == null || Behaviour == null)
        {
            EventDone();
            return;
        }

        Obj_Char c = Logic.Caster;
        if (c == null)
        {
            EventDone();
            return;
        }
        
        move.startPos = c.ObjTransform.position;
        // A target that cannot be resolved gives Vector3.zero, so the move heads to the world
        // origin.
        move.endPos = Logic.GetTargetPos(target);
        move.transform = c.ObjTransform;
        move.Init();
    }

    void Update()
    {
        if (move.UpdateTime(Time.deltaTime))
        {
            EventDone();
        }
    }
}
