/*
 * Cutscene that switches each configured node on once its delay in seconds has passed since Play.
 * It counts as playing until every node has been switched on.
 */
using UnityEngine;
using System.Collections;
using Games.LogicObj;

public class BattleCutscene_Simple : BattleCutscene
{
	[System.Serializable]
	public class SimpleEvent
	{
		public float delay;
		public GameObject node;
	}

	public SimpleEvent[] simpleEvents;

	private bool isPlaying = false;

	protected override void Init ()
	{
	}

	protected override bool _IsPlaying ()
	{
		return isPlaying;
	}

	public override void Play ()
	{
		// Stopping earlier coroutines first means a second Play call restarts the timer at zero.
		StopAllCoroutines ();
		StartCoroutine (_Play ());
	}

	private IEnumerator _Play()
	{
		isPlaying = true;
		if (simpleEvents != null) {
			float timer = 0f;
			int leftCount = simpleEvents.Length;
			while (leftCount > 0) {
				foreach (SimpleEvent evt in simpleEvents) {
					// The timer increases after the checks, so a node with delay 0 is switched on
					// in the first frame, and one with delay 0.5 once the accumulated deltaTime
					// reaches 0.5.
					if (!evt.node.activeSelf && timer >= evt.delay) {
						evt.node.SetActive (true);
						leftCount--;
					}
				}
				timer += Time.deltaTime;
				yield return null;
			}
		}
		isPlaying = false;
	}
}
