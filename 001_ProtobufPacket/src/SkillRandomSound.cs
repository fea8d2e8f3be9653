/*
 * Plays a random sound from the given ID and sound type when enabled. A non-positive ID, or a
 * missing logic, behaviour or caster, ends the event without a sound; the caster is checked but
 * not passed on.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class SkillRandomSound : SkillEvent
{
    public int randomSoundID = -1;
    public SOUND_TYPE soundType = SOUND_TYPE.SFX;

    void OnEnable()
    {
        if (randomSoundID <= 0)
        {
            EventDone();
            return;
        }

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
        GameManager.SoundManager.PlayRandomSound(randomSoundID, soundType);
    }
}
