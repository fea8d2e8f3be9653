/*
 * Base class for a battle cutscene, whose child BattleCutsceneEvent components carry out the
 * individual steps. On Awake it resolves the configured actors into battle characters and gives
 * every child event, active or not, a reference back to itself. It also records whether any camera
 * or story event exists, remembers Camera.main, and then calls the subclass's Init. Events look
 * actors up by index through GetActor, switch the remembered camera, and start or stop the story
 * dialog. IsPlaying combines the subclass's own state with whether a story is loading or on
 * screen.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;

/// <summary>
/// 战斗演出
/// </summary>
public abstract class BattleCutscene : MonoBehaviour
{
	/// <summary>
	/// Describes how one actor is found. Only the fields that belong to its actorType are read.
	/// </summary>
	[System.Serializable]
	public class Actor
	{
		public enum ActorType
		{
			BattlePos,		// 当场战斗里的某个位置
			Hero,			// 主角
			Card,			// 某张卡
			MonsterId,      // 怪物Id
		}

		public Actor.ActorType actorType;

		public BattlePos.BattleAreaType battlePosArea;
		public int battlePos;

		public int cardId = -1;
        public int  monsterId =-1;
    }

    public Actor[] actors;

	/// <summary>
	/// Indices here need not line up with the actors array. An actor with no match adds nothing,
	/// and a MonsterId actor adds every matching character. For example, with actors [Hero,
	/// MonsterId 7] and two monsters of id 7, index 2 is the second monster.
	/// </summary>
	private List<Obj_Char> actorObjs;

	private bool hasCameraEvent = false;
	private bool hasStoryContent = false;
	private Camera mainCamera;

    /// <summary>
    /// When true, OnEnable calls Play itself; BattleCutsceneMgr calls Play only for cutscenes where
    /// this is false.
    /// </summary>
    public bool autoPlay = true;

    private int curStoryId = -1;
    private bool isLoadingStroy = false;

    public abstract void Play ();

	void Awake()
	{
		actorObjs = new List<Obj_Char> ();
		FindAllActors ();

		// Passing true includes inactive children, so events on inactive objects get bc set before
		// they are activated and their OnEnable runs.
		BattleCutsceneEvent[] events = GetComponentsInChildren<BattleCutsceneEvent> (true);
		if (events != null) {
			foreach (BattleCutsceneEvent evt in events) {
				evt.bc = this;

				if (evt is BC_Camera) {
					hasCameraEvent = true;
				}
				if (evt is BC_StoryContent) {
					hasStoryContent = true;
				}
			}
		}

		// Cached because Camera.main only returns an active camera tagged MainCamera. Once
		// BC_Camera deactivates it, the camera could no longer be found that way.
		mainCamera = Camera.main;

		// Runs after actors and events are set up, so a subclass's Init can rely on both.
		Init ();
	}

	protected abstract void Init ();

	void OnEnable()
	{
		if (autoPlay) {
			Play ();
		}
	}

	/// <summary>
	/// Turns back on the main camera found in Awake, if a camera event was present.
	/// </summary>
	void OnDisable()
	{
		if (hasCameraEvent && mainCamera != null) {
			mainCamera.gameObject.SetActive (true);
		}
	}

	protected abstract bool _IsPlaying ();
	public bool IsPlaying()
	{
		return _IsPlaying() || IsStoryContentShowed();
	}

	/// <summary>
	/// True while a story is loading, that is between PlayStory and the UI callback, and also while
	/// a story player instance exists. Always false if no story event was found and PlayStory was
	/// never called.
	/// </summary>
	public bool IsStoryContentShowed()
	{
		if (!hasStoryContent) {
			return false;
		}

        if (isLoadingStroy)
        {
            return true;
        }
        if (StoryPlayerController.Instance() == null)
        {
            return false;
        }
        return true;
    }

	private void FindAllActors()
	{
		actorObjs.Clear ();

		BattleController ctrl = BattleController.CurBattleController;

		// Without a current battle controller the list stays empty, so every GetActor call returns
		// null.
		if (ctrl == null) {
			return;
		}

		if (actors == null) {
			return;
		}

		List<Obj_Char> objs = ctrl.GetAllObjs ();

		foreach (Actor actor in actors) {
			// Takes the first character whose role data reports a hero card.
			if (actor.actorType == Actor.ActorType.Hero) {
				foreach (Obj_Char obj in objs) {
					if (obj.BattleRoleData != null && obj.BattleRoleData.IsHeroCard ()) {
						actorObjs.Add (obj);
						break;
					}
				}
			} 
			else if (actor.actorType == Actor.ActorType.Card) {
				foreach (Obj_Char obj in objs) {
					if (obj.BattleRoleData != null && obj.BattleRoleData.CardId == actor.cardId) {
						actorObjs.Add (obj);
						break;
					}
				}
			} 
			else if (actor.actorType == Actor.ActorType.BattlePos) {
				foreach (Obj_Char obj in objs) {
                        if (obj.BattleRoleData == null)
                            continue;
					if (obj.BattleRoleData.BattlePos == actor.battlePos
						&& obj.BattleRoleData.BattePosArea == actor.battlePosArea) {
						actorObjs.Add (obj);
						break;
					}
				}
			}
            else if (actor.actorType == Actor.ActorType.MonsterId)
            {
                // Unlike the other types, this loop has no break, so every character with the
                // matching monster id is added.
                foreach (Obj_Char obj in objs) {
                    if (obj.BattleRoleData == null)
                        continue;
                    if (obj.BattleRoleData.MonsterId== actor.monsterId) {
                        actorObjs.Add (obj);
                    }
                }
            }
        }
	}

	public Obj_Char GetActor(int index)
	{
		if (index < 0 || index >= actorObjs.Count) {
			return null;
		}

		return actorObjs [index];
	}

    /// <summary>
    /// Finishes any story already showing and marks the new one as loading. It also sets
    /// hasStoryContent, so IsPlaying waits for the story even when the cutscene has no
    /// BC_StoryContent child.
    /// </summary>
    public void PlayStory(int storyId)
    {
        if (StoryPlayerController.Instance() != null)
        {
            StoryPlayerController.Instance().Finish();
        }
        curStoryId = storyId;
        isLoadingStroy = true;
        hasStoryContent = true;
        UIManager.ShowUI(UIInfo.StoryPlayer, OnShowDialogOver);       
    }

    /// <summary>
    /// Clearing curStoryId makes a pending OnShowDialogOver close the story UI instead of starting
    /// the story.
    /// </summary>
    public void StopStory()
    {
        curStoryId = -1;
        isLoadingStroy = false;
        if (null != StoryPlayerController.Instance())
        {
            StoryPlayerController.Instance().Finish();
        }
    }

    void OnShowDialogOver(bool bSuccess, object param)
    {
        // Unity's overloaded comparison reports a destroyed component as null; in that case the
        // story UI is closed because its cutscene no longer exists.
        if (this == null)
        {
            UIManager.CloseUI(UIInfo.StoryPlayer);
            return;
        }

        if (curStoryId == -1)
        {
            UIManager.CloseUI(UIInfo.StoryPlayer);
            return;
        }
        isLoadingStroy = false;
        if (null != StoryPlayerController.Instance())
        {
            StoryPlayerController.Instance().InitUI(curStoryId, null);
        }
    }

	public void DisableMainCamera()
	{
		if (mainCamera != null) {
			mainCamera.gameObject.SetActive (false);
		}
	}

	public void EnableMainCamera()
	{
		if (mainCamera != null) {
			mainCamera.gameObject.SetActive (true);
		}
	}

	/// <summary>
	/// Deactivates every event child, including inactive ones, through each event's Reset.
	/// </summary>
	public void Reset()
	{
		BattleCutsceneEvent[] events = GetComponentsInChildren<BattleCutsceneEvent> (true);
		if (events != null) {
			foreach (BattleCutsceneEvent evt in events) {
				evt.Reset();
			}
		}
	}
}
