/*
 * Cutscene driven by a legacy Animation component. Automatic playback is turned off, and the
 * cutscene counts as playing while the animation runs.
 */
using UnityEngine;

public class BattleCutscene_Anim : BattleCutscene 
{
	private Animation anim;

	protected override void Init ()
	{
		anim = GetComponent<Animation> ();
		if (anim != null) {
			anim.playAutomatically = false;
		}
	}

    public override void Play()
    {
        if(anim !=null)
        {
            anim.Play();
        }
    }

    protected override bool _IsPlaying()

    {
        return anim.isPlaying;
    }
}
