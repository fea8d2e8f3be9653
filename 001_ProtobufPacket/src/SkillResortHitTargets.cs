/*
 * When enabled, resolves one hit and then branches on sortType. hitIndex -1 takes the hit at
 * SkillLogic's cursor and any other value takes that slot. It returns quietly when there is no
 * logic or no hit.
 */
using System;
using UnityEngine;

public class SkillResortHitTargets : SkillEvent
{
    public enum SortType
    {
        Shuffle,
    }

    public SortType sortType;

    //配合SkillHit用
    public int hitIndex = -1;

    void OnEnable()
    {
        if (null == Logic)
        {
            return;
        }

        ProtobufPacket.Hit hit = null;
        if (hitIndex == -1)
        {
            hit = Logic.PeekNextHit();
        }
        else
        {
            hit = Logic.GetHit(hitIndex);
        }

        if (null == hit)
        {
            return;
        }

        switch (sortType)
        {
            case SortType.Shuffle:
                break;
            default:
                // Shuffle is the only member, so this branch is reached only with a value cast
                // from outside the enum.
                throw new ArgumentOutOfRangeException();
        }
    }
}
