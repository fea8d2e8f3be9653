/*
 * Plays one sound when enabled and picks the sound manager call by soundType: SFX goes to
 * PlaySoundEffect, RS to PlayRealSound, and any other type plays nothing. A non-positive soundID,
 * or a missing logic, behaviour or caster, ends the event instead.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class SkillSound : SkillEvent
{
    public int soundID;
    public SOUND_TYPE soundType = SOUND_TYPE.SFX;

    void OnEnable()
    {
        if (soundID <= 0)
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
        if (soundType == SOUND_TYPE.SFX)
        {
            GameManager.SoundManager.PlaySoundEffect(soundID);
        }
        else if (soundType == SOUND_TYPE.RS)
        {
            GameManager.SoundManager.PlayRealSound(soundID);
        }
        
    }
}
