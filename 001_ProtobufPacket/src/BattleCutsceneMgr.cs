/*
 * Scene singleton that owns at most one current cutscene. A cutscene is either loaded from a
 * prefab by name or passed in, then placed under this object and started. A coroutine checks its
 * IsPlaying every frame, and once that turns false the cutscene's GameObject is destroyed
 * immediately. Starting a different cutscene or calling Stop ends the current one in the same way.
 */
using UnityEngine;
using System.Collections;

public class BattleCutsceneMgr : MonoBehaviour 
{
	public static BattleCutsceneMgr Ins;

	private BattleCutscene curCutscene;

	void Awake()
	{
		Ins = this;
	}

	void OnDestroy()
	{
		Ins = null;
	}

	public bool IsPlaying()
	{
		if (curCutscene == null) {
			return false;
		}

		return curCutscene.IsPlaying ();
	}

	// Cutscene以cutscene的prefab名称来创建
	public void PlayCutscene(string resName)
	{
		if (IsPlaying ()) {
			Stop ();
		}

        string path = string.Format("BattleCutscene/{0}", resName);
        GameObject cutsceneObj = AssetManager.LoadObj (path, this.transform, resName);
		if (null != cutsceneObj) {
            PlayCutscene(cutsceneObj.GetComponent<BattleCutscene>());
        }
	}

    // Cutscene自己创建
	public void PlayCutscene(BattleCutscene cutscene)
	{
        // Stop cancels the watching coroutine and destroys the previous cutscene before the new
        // one takes its place.
        if (curCutscene != null && curCutscene != cutscene)
        {
            Stop();
        }

        this.curCutscene = cutscene;
        if (curCutscene == null)
        {
            return;
        }

        // The cutscene is reparented here with a reset local transform, so a prefab lines up with
        // this object's position, rotation and scale.
        if (curCutscene.transform.parent != this.transform)
        {
            Transform tran = curCutscene.transform;
            tran.SetParent(this.transform);
            tran.localPosition = Vector3.zero;
            tran.localRotation = Quaternion.identity;
            tran.localScale = Vector3.one;
        }

        // Auto-play cutscenes have already started in their own OnEnable, so Play is called here
        // only for the others.
        if (!curCutscene.autoPlay)
        {
            curCutscene.Play();
        }

        StartCoroutine(_Play());
    }

    public void PlayCutsceneOnlyStoryContent(int id)
    {
        GameObject go = new GameObject("cutscene");
        // AddComponent runs Awake and OnEnable at once. The empty Simple cutscene finishes its own
        // part immediately, and because PlayStory sets hasStoryContent, the watcher keeps it alive
        // until the story player is gone.
        BattleCutscene bc = go.AddComponent<BattleCutscene_Simple>();
        bc.PlayStory(id);

        this.PlayCutscene(bc);
    }

    public void StopStoryContent()
    {
        if (curCutscene != null)
        {
            curCutscene.StopStory();
        }
    }

	public void Stop()
	{
		StopAllCoroutines ();
		OnFinish ();
	}

    private IEnumerator _Play()
    {
        while (curCutscene.IsPlaying())
        {
            yield return null;
        }

        OnFinish();
    }

    private void OnFinish()
    {
        if (curCutscene != null)
        {
            // DestroyImmediate removes the object in the same frame, so a following PlayCutscene
            // never sees the old cutscene.
            DestroyImmediate(curCutscene.gameObject);
            curCutscene = null;
        }
	}
}
