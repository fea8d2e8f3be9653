/*
 * When activated, starts story id on the owning cutscene, or stops the story if isClose is set;
 * disabling the event always stops it.
 */
using UnityEngine;

public class BC_StoryContent : BattleCutsceneEvent {
    public int id = -1;
    public bool isClose = false;
    void OnEnable() {
        if (isClose)
        {
            bc.StopStory();
        }
        else
        {
            this.bc.PlayStory(this.id);
        }
       
    }

	void OnDisable()
	{
		bc.StopStory ();
	}
}
