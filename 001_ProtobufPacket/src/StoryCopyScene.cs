/*
 * StoryCopyScene.cs
 * 
 * 情节关卡场景
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Games.GlobeDefine;
using Games.Events;
using Games.Table;
using Games.LogicObj;
using MsdkCallback;

/// <summary>
/// Runs a story-level scene: on entry it reads the level data from the player data pool, loads a
/// prefab of named point lists, places the main player, and creates monsters and fake players to
/// match the data. The level data's onUpdate and onEnvUpdate callbacks re-run the monster and
/// environment refreshes, and Update drives the fake-player fights once per second and the
/// treasure-hunt progress. leftMonsterPoints and gatherPosList are position pools that are drawn
/// from when monsters spawn and refilled when they die. On leave, monster positions go into the
/// level data and the main player's position into static fields, and the next entry reuses them.
/// </summary>
public class StoryCopyScene : Scene
{
	//存储当前场景的情节关卡数据		
	private StoryLevelData storyLevelData = null;

	//当前创建的怪物列表，可能会引用已死亡的怪物
	private Dictionary<int, Obj_NPC> createdMonsterList = null;
	/// <summary>
	/// The dictionary behind this property is keyed by the monster Id from the level data and is
	/// rebuilt empty on each OnEnterScene. RefreshMonster compares it with currMonsters to decide
	/// what to create and what to remove.
	/// </summary>
	public Dictionary<int, Obj_NPC> CreatedMonsterList
	{
		get { return createdMonsterList; }
	}
    
	/// <summary>
	/// Fake-player objects created in this scene, keyed the same way as
	/// storyLevelData.fakePlayerDict. RefreshAllFakePlayer checks it first, so an entry that
	/// already has an object is reused and not created twice.
	/// </summary>
	private Dictionary<ulong, Obj_Player> createdPlayerList = null;

	/// <summary>
	/// Index of the chosen point in playerPoints, used to pick the matching cameraPos entry. It
	/// stays -1 when the player was placed from the cached position or from spawnPoints, and then
	/// the camera setup in OnEnterScene is skipped.
	/// </summary>
	private int playerPointIndex = -1;
	/// <summary>
	/// Filled from the child list named "monsterpoint"; fake players and the treasure-hunt target
	/// also read it, so it is not consumed.
	/// </summary>
	private List<Vector3> spawnPoints = null;
	private List<Vector3> bossPoints = null;
	private List<Vector3> playerPoints = null;
	/// <summary>
	/// Pool of free monster positions. It starts as a copy of spawnPoints, CreateMonster removes
	/// points when placing non-boss monsters, and dead or removed monsters add their current
	/// position back, which can be a position that was not in the original list.
	/// </summary>
	private List<Vector3> leftMonsterPoints = null;
    /// <summary>
    /// A battle monster whose create position exactly equals one of these points gets an
    /// NPCNavigator instead of gathering or wandering.
    /// </summary>
    private List<Vector3> fixedMovePoints = null;
    /// <summary>
    /// Gather transforms keyed by gather type. A monster can head to a gather point only if its
    /// wave's GatherType is a key here.
    /// </summary>
    private Dictionary<int, GatherPosList.GatherTrans> gatherTransList = null;
    /// <summary>
    /// Pool of free gather positions; RemoveMonsterGatherPoint takes a point out once a monster is
    /// sent to it.
    /// </summary>
    private List<Vector3> gatherPosList = null;
    /// <summary>
    /// Gather types whose effect has already been handed to a navigator. It is reset to null on
    /// each point-list load, so the first monster of each type creates the effect again.
    /// </summary>
    private List<int> gatherEffectStateList = null;
	/// <summary>
	/// Parallel to playerPoints: entry i holds the camera settings used when the player spawns at
	/// playerPoints[i].
	/// </summary>
	private List<CameraPos> cameraPos = null;
	private static Vector3 lastPos;
	private static bool hasLastMainPlayerPos { get; set; }	//为了中途连接场景时固定主角位置，需要缓存最后的位置
	private static Vector3 lastMainPlayerPos { get; set; }

	/// <summary>
	/// OnEnterScene compares this with the level's ScenePointRes and calls ClearData when they
	/// differ, so a cached position from another layout is never applied.
	/// </summary>
	private static string lastPosListName { get;set;}		//为了保证是同一场景下的主角位置

	public static bool s_StoryCopyUIBtnHide;

	/// <summary>
	/// Set by Close. When it is true, OnLeaveScene skips unhooking the callbacks and caching
	/// positions, so leaving on purpose leaves no main-player position for the next entry.
	/// </summary>
	private bool isClosed;

	/// <summary>
	/// Only the flag is reset; lastMainPlayerPos keeps its old value but is ignored while
	/// hasLastMainPlayerPos is false. Called from Close and when the point-list name changes.
	/// </summary>
	public static void ClearData()
	{        
		//清除缓存数据
		hasLastMainPlayerPos = false;
		s_StoryCopyUIBtnHide = false;
		lastPosListName = null;
	}

    /// <summary>
    /// Decides whether to exit at once or ask first. With no data pool it exits directly. While the
    /// assistant runs: with verify false it ends the assistant and exits, otherwise it shows a
    /// confirm box that ends the assistant on OK. Without the assistant and with verify true, an
    /// unbeaten boss and then unclaimed Spirit each show a confirm box that calls the delegate
    /// directly. In every other case it exits at once.
    /// </summary>
    public static void TryExitStoryLevelScene(MessageBoxController.OnOKClick onExitStoryLevelDelegate, bool verify = true)
    {
        if (null == onExitStoryLevelDelegate) return;
        if (null == GameManager.PlayerDataPool)
        {
            onExitStoryLevelDelegate();
            return;
        }
        // Wraps the delegate so the assistant is ended before the exit runs; only the assistant
        // branch uses it.
        System.Action realExit = ()=>
        {
            StoryCopyAssistantRoot.TryEnd();
            onExitStoryLevelDelegate();
        };
        StoryLevelData levelData = GameManager.PlayerDataPool.m_StoryLevelData;
        if (null != levelData)
        {
            if (StoryCopyAssistantManager.IsAssistanting())
            {
                if (!verify)
                {
                    StoryCopyAssistantRoot.TryEnd();
                    onExitStoryLevelDelegate();
                    return;
                }
                // The confirm text depends on whether a boss still exists; OK runs realExit and
                // Cancel does nothing.
                int textid = levelData.ExistBoss() ? 8401 : 8387;
                MessageBoxController.OpenOKCancel(textid, -1, () => realExit(), null);
                return;
            }
            if (verify)
            {
                // 是否存在战斗未通关的Boss
                if (levelData.ExistBoss())
                {
                    MessageBoxController.OpenOKCancel(8400, -1, onExitStoryLevelDelegate, null);
                    return;
                }
                // 是否存在气运未领取
                if (0 < levelData.Spirit)
                {
                    MessageBoxController.OpenOKCancel(5386, -1, onExitStoryLevelDelegate, null);
                    return;
                }
            }
        }
        // Reached when there is no level data, when verify is false, or when nothing is pending.
        onExitStoryLevelDelegate();
    }

	//获取场景类型
	public override Games.GlobeDefine.SCENETYPE GetSceneType()
	{
		return Games.GlobeDefine.SCENETYPE.STORY_CS;
	}

	/// <summary>
	/// UpdateFakePlayer limits itself to once per second through its own timer; UpdateTreasureHunt
	/// runs every frame.
	/// </summary>
	protected override void Update()
	{
		base.Update();
		UpdateFakePlayer();
		UpdateTreasureHunt();
	}

	// 初始化场景
	public override void Init()
	{
		base.Init();

		// Static flag reset on every Init, so a value left by a previous scene instance does not
		// carry into this one.
		StoryCopySearchTarget.IsMoving2Target = false;

		// 设置射线检测方法
		if (null != GameManager.InputManager)
		{
			GameManager.InputManager.isRaycastAll = true;
			// Click on a character. It rejects invisible objects, talismans, cards and NPCs that
			// cannot be selected. A fake player opens the head menu with its stored data and stops
			// there. A selectable NPC receives OnClick and then, like any other object that passes
			// the checks, stops auto-search and becomes the main player's move target.
			GameManager.InputManager.onClickObj = (Obj_Char objChar, RaycastHit hit, bool isDouble) =>
			{
				if (null == objChar || !objChar.IsVisible())
				{
					return false;
				}
				if (null != objChar && objChar.IsPlayer())
				{
					Obj_Player pl = objChar as Obj_Player;
					FakePlayer fakePlayer = null;
					// The lookup uses the object's GUID, which RefreshAllFakePlayer sets from
					// data.guid; players not found in the dictionary fall through to the move
					// below.
					if (null != pl && storyLevelData.fakePlayerDict.TryGetValue(pl.GUID, out fakePlayer) && null != fakePlayer && null != fakePlayer.data)
					{
						HeadMenuController.Show(fakePlayer.data.guid, fakePlayer.data.name, fakePlayer.data.icon,
						                        fakePlayer.data.level, fakePlayer.data.headframe, fakePlayer.data.guild,
						                        fakePlayer.data.guildName, false, fakePlayer.data.msdkPlatData);
						return true;
					}
				}
				if (null != objChar && objChar.IsTalisman())
				{
					return false;
				}
				if (null != objChar && objChar.IsCard())
				{
					return false;
				}
				if (null != objChar && objChar.IsNpc())
				{
					Obj_NPC objNpc = objChar as Obj_NPC;
					if (null == objNpc)
						return false;

					if (!objNpc.CanBeSelect)
					{
						return false;
					}

					// DontRequireReceiver lets NPCs without an OnClick handler be clicked without
					// a Unity error; the code then goes on to the move.
					objNpc.SendMessage("OnClick", hit, SendMessageOptions.DontRequireReceiver);
				}
				if (null != hit.collider && null != ObjManager.MainPlayer)
				{
                    if (null != UIStoryLevelAutoSearchController.Instance)
                    {
                        UIStoryLevelAutoSearchController.Instance.StopAutoSearch();
                    }
					ObjManager.MainPlayer.MoveTo(objChar);
				}

				return true;
			};
			// Click on ground. It is ignored while the assistant runs. A point that is not within
			// 0.1 of the NavMesh plays one effect and is rejected; otherwise the effect depends on
			// the environment type. The main player moves only if movement is currently allowed.
			GameManager.InputManager.onClickScene = (RaycastHit hit) =>
			{
                if (StoryCopyAssistantManager.IsAssistanting())
                {
                    return false;
                }
                UnityEngine.AI.NavMeshHit myNavMeshHit;
                // Max distance 0.1 and area mask -1 (all areas) accept only points lying almost on
                // the walkable mesh.
                if (!UnityEngine.AI.NavMesh.SamplePosition(hit.point, out myNavMeshHit, 0.1f, -1))
                {
                    this.PlayEffect(45, hit.point, true);
                    return false;
                }
				if (null != GameManager.EnvManager && null != GameManager.EnvManager.CurEvnTable)
                {
                    if (GameManager.EnvManager.CurEvnTable.EnvirType == 1)
                    {
                        this.PlayEffect(45, hit.point, true);
                    }
                    else
                    {
                        this.PlayEffect(26, hit.point, true);
                    }
                }
				else
				{
					this.PlayEffect(26, hit.point, true);
				}

				if (null !=  ObjManager.MainPlayer && ObjManager.MainPlayer.IsCanOperate_Move())
				{
                    if (null != UIStoryLevelAutoSearchController.Instance)
                    {
                        UIStoryLevelAutoSearchController.Instance.StopAutoSearch();
                    }
					ObjManager.MainPlayer.MoveTo(hit.point);
				}

				return true;
			};
			// Used when the raycast-all pass finds no handled object; only hits[0] is looked at.
			// Talismans, cards other than the main player's own summoned card, and NPCs that
			// cannot be selected are ignored. Anything else makes the player walk toward the
			// collider's object position with 2f passed as the last MoveTo argument.
			GameManager.InputManager.onRaycastAllFailed = (RaycastHit[] hits) =>
			{
				if (null != hits && 0 < hits.Length && null != hits[0].collider && null != hits[0].collider.gameObject.GetComponent<Obj_Char>())
				{
					Obj_Char objchar = hits[0].collider.gameObject.GetComponent<Obj_Char>();
					if (null != objchar && objchar.IsTalisman())
					{
						return;
					}
					if (null != objchar && objchar.IsCard() && objchar != ObjManager.MainPlayer.CallCard)
					{
						return;
					}
					if (null != objchar && objchar.IsNpc())
					{
						Obj_NPC objnpc = objchar as Obj_NPC;
						if (null != objnpc && !objnpc.CanBeSelect)
						{
							return;
						}
					}
					if (ObjManager.MainPlayer.IsCanOperate_Move())
					{
                        if (null != UIStoryLevelAutoSearchController.Instance)
                        {
                            UIStoryLevelAutoSearchController.Instance.StopAutoSearch();
                        }
						ObjManager.MainPlayer.MoveTo(hits[0].collider.gameObject.transform.position, null, 2f);
					}
				}
			};
		}

		if (null != SwitchEffectMgr.Ins)
		{
			SwitchEffectMgr.Ins.UseEffect(1);
		}

		if (m_CullObjOccludeTarget != null)
		{
			m_CullObjOccludeTarget.cullCollision = true;
			m_CullObjOccludeTarget.cullRaycast = false;
		}
	}

	//进入情节关卡场景
	public override void OnEnterScene(bool bSameSceneResource)
	{
		base.OnEnterScene(bSameSceneResource);
		// On null data the method returns before the main player or any monster is created, so
		// createdMonsterList stays null.
		storyLevelData = GameManager.PlayerDataPool.m_StoryLevelData;
		if (null == storyLevelData)
		{
			return;
		}

		// 设置更新监听
		storyLevelData.onUpdate = OnUpdate;
		storyLevelData.onEnvUpdate = OnEnvUpdate;
		Tab_StoryLevelSub levelsubTable = storyLevelData.TabLevelSub;
		if (null != levelsubTable)
		{
			//显示TV
			if (-1 != levelsubTable.TV && !storyLevelData.HasTvPlayed(levelsubTable.TVFlag))
			{
				CutsceneManager.PlayCutscene(levelsubTable.TV);
				storyLevelData.MarkTvPlayed(levelsubTable.TVFlag);
			}

			string scenePos = levelsubTable.ScenePointRes;	//获取动态点名字
			// A new layout name clears the static cache before it is stored, so the main-player
			// position below is only reused within the same layout.
			if (lastPosListName != scenePos)
			{
				ClearData();
				lastPosListName = scenePos;
			}
			if (!string.IsNullOrEmpty(scenePos))
			{
				// The prefab is loaded only to read its child point lists and is destroyed
				// straight after. Names are compared in lower case, so "MonsterPoint" also
				// matches.
				GameObject obj = AssetManager.LoadObj(string.Format("ScenePoint/{0}", scenePos));
				if (null != obj)
				{
					ScenePosList[] scenePosLists = obj.GetComponentsInChildren<ScenePosList>();
					foreach (ScenePosList p in scenePosLists)
					{
						string name = p.name.ToLower();
						if ("monsterpoint" == name)
						{
							spawnPoints = p.GetPosList();
							// A copy, so that popping points while spawning does not shrink
							// spawnPoints, which fake players and the treasure hunt still read.
							leftMonsterPoints = new List<Vector3>(spawnPoints);
                            fixedMovePoints = p.GetFixedMovePosList();
						}
						else if ("bosspoint" == name)
						{
							bossPoints = p.GetPosList();
						}
						else if ("playerpoint" == name)
						{
							playerPoints = p.GetPosList();
							cameraPos = p.GetCameraPos();
						}
					}

                    GatherPosList[] gatherPosLists = obj.GetComponentsInChildren<GatherPosList>();
                    foreach (GatherPosList p in gatherPosLists)
                    {
                        string name = p.name.ToLower();
                        if ("gatherpoint" == name)
                        {
                            // gatherEffectStateList is reset alongside, so gather effects are
                            // created again for this freshly loaded layout.
                            p.GetGatherTransList(ref gatherTransList);
                            gatherPosList = p.GetGatherPosList();
                            gatherEffectStateList = null;
                        }
                    }

                    GameObject.Destroy(obj);
				}
				else
				{
					LogModule.ErrorLog("Load ScenePoint Failed," + scenePos);
				}
			}
		}

		//创建主玩家
		Obj_Player mainPlayer = GameManager.CreateMainPlayer();
		if (null != mainPlayer)
		{
			if (StoryCopyAssistantManager.IsAssistanting())
			{
				// The assistant avatar is applied at once and the returned info is kept in
				// _oldInfo, so _CheckAssistant skips its transform sequence and TryRevertAvatar
				// can restore the avatar later.
				_oldInfo = ObjManager.MainPlayer.ChangeAvatar(84);
			}
			mainPlayer.InitNameBoard(UIInfo.StoryCopyHeadInfo, true);
			//设置主角位置
			bool bSuc = false;
			// The cached position is tried first; if ForceSetObjPos reports failure, the code
			// falls back to a listed point.
			if (hasLastMainPlayerPos)
			{
				bSuc = ObjManager.ForceSetObjPos(mainPlayer, lastMainPlayerPos.x, lastMainPlayerPos.z);
			}
			if (!bSuc)
			{
				// playerPoints is preferred. If both lists are null, GetRandPos returns the main
				// player's current position.
				List<Vector3> resPosList = playerPoints ?? spawnPoints;
				Vector3 mainPlayerPos = GetRandPos(resPosList, 4f, 5f);
				ObjManager.ForceSetObjPos(mainPlayer, mainPlayerPos.x, mainPlayerPos.z);

				if (null != playerPoints)
				{
					// IndexOf matches by Vector3 equality; it finds the point because the value
					// was taken from this same list.
					playerPointIndex = playerPoints.IndexOf(mainPlayerPos);	
				}
			}
			GameManager.CameraManager.FollowTarget = mainPlayer.ObjTransform;
		}

		// The camera is set up only when the index is in range, the entry exists and its config id
		// is not -1.
		if(null != cameraPos && 0 <= playerPointIndex && playerPointIndex < cameraPos.Count && null != cameraPos[playerPointIndex] && -1 != cameraPos[playerPointIndex].CameraCfgId)
			GameManager.CameraManager.InitParam(cameraPos[playerPointIndex].CameraCfgId);

		// 创建怪
		createdMonsterList = new Dictionary<int, Obj_NPC>();
		createdPlayerList = new Dictionary<ulong, Obj_Player>();
		// firstEnter is cleared before RefreshMonster reads it, so RefreshMonster gets true here
		// and creates monsters synchronously, without the spawn effect coroutine.
		storyLevelData.firstEnter = false;
		// Runs before RefreshMonster: the last fought monster is created and killed, and its death
		// returns a position to leftMonsterPoints before the regular monsters take points from it.
		RefreshLastMonster();
		CreateCurrentSceneAllCommonNPC();
		RefreshEnv(true);
		RefreshMonster(!storyLevelData.firstEnter);
		RefreshAllFakePlayer();

		// 刚结束后需要请求一次
		if (storyLevelData.justFinish)
		{
			storyLevelData.justFinish = false;
			if (null != GameManager.PlayerDataPool)
			{
				GameManager.PlayerDataPool.m_StoryLevelData.ReqAgain();
			}
		}
	}

	//面板上依附自动护航标示
	void DelLoadMainHeadItem(GameObject resItem, System.Object param1)
	{
		if (null == ObjManager.MainPlayer || null == ObjManager.MainPlayer.HeadInfo)
		{
			return;
		}

		GameObject go = AssetManager.InstantiateObjToParent(resItem, ObjManager.MainPlayer.HeadInfoTran.transform);
		if (null == go)
		{
			return;
		}
		Games.Utils.SetAllChildLayer(go.transform, LayerMask.NameToLayer("HeadInfo"));

		_storyCopyAssistantingTag = go.GetComponent<StoryCopyAssistantingTag>();
		RefreshStoryCopyAssistantingTag();

		StartCoroutine(_CheckAssistant());
	}

	/// <summary>
	/// Does nothing until DelLoadMainHeadItem has stored the tag.
	/// </summary>
	public void RefreshStoryCopyAssistantingTag()
	{
		if (null == _storyCopyAssistantingTag)
		{
			return;
		}
		_storyCopyAssistantingTag.Init(StoryCopyAssistantManager.IsAssistanting());
	}
	StoryCopyAssistantingTag _storyCopyAssistantingTag = null;

	//环境更新
	void OnEnvUpdate()
	{
		RefreshEnv(false);
	}

	/// <summary>
	/// If the last fought monster is still in currMonsters it is alive, so it is left alone and
	/// lastFightMonster is kept. Otherwise it is created in kill mode, which skips behaviours and
	/// the name board, its death is played, and the record is cleared so the death does not replay
	/// on the next entry.
	/// </summary>
	void RefreshLastMonster()
	{
		if (null != storyLevelData && null != storyLevelData.lastFightMonster)
		{
			if (null != storyLevelData.currMonsters && null != storyLevelData.GetMonsterById(storyLevelData.lastFightMonster.Id))
			{
				return;
			}
			Obj_NPC monster = CreateMonster(storyLevelData.lastFightMonster, true);
			if (null != monster)
			{
				StartCoroutine(NpcDead(monster, storyLevelData.lastFightMonster));
			}
			storyLevelData.ClearLastFightMonster();
		}
	}

    /// <summary>
    /// True while an NpcDead coroutine runs; OnUpdate skips its spirit refresh then, so the spirit
    /// UI updates when the fly effect ends.
    /// </summary>
    public bool IsNPCDeading
    {
        get
        {
            return isNPCDeading;
        }
    }
    bool isNPCDeading = false;
	/// <summary>
	/// Waits for the avatar to finish loading plus one frame, then plays the death. For non-boss
	/// monsters it waits for StoryLevelNewUI, flies an effect from the death spot toward the UI
	/// gather anchor over gainEffectTime, starts the UI gather effect 0.1 s before arrival, and
	/// refreshes Spirit 0.1 s after the loop.
	/// </summary>
	IEnumerator NpcDead(Obj_NPC npc, ProtobufPacket._StoryLevelMonster monster)
	{
		if (null == npc || null == monster)
		{
			yield break;
		}
		if (null == GameManager.CurScene)
		{
			yield break;
		}
        
        isNPCDeading = true;

		// Captured before any waiting, so the effect starts where the NPC stood when it died.
		Vector3 npcPos = npc.Position;
		while (npc.CharAvatar.InLoading)
		{
			yield return null;
		}
		//延迟一帧避免Avatar为空
		yield return null;

		DoKillMonster(npc, monster);

		//如果不是Boss将灵气移动到UI上
		if (!monster.IsBoss)
        {
            GameManager.SoundManager.PlaySoundEffect(SdData.BackSoundEffect.focus_round_animal);
            while (null == StoryLevelNewUI.Ins)
            {
                yield return null;
            }
            //可能被销毁新创建，存在跳场景的情况
            if (null != GameManager.CurScene && null != StoryLevelNewUI.Ins.spiritGatherPos)
			{
                float time = StoryLevelNewUI.Ins.gainEffectTime;
				// Lifetime is 0.2 s longer than the move, so the effect is not removed before the
				// loop ends.
				GameObject go = GameManager.CurScene.PlayEffect("e_yaoqi_02", npcPos, time + 0.2f, false);
				if (null != go)
				{
					Transform effTrans = go.transform;

					//往UI方向移动
					float timer = 0;
					bool playGaterEffect = false;
					while (timer <= time && null != GameManager.CurScene && null != effTrans)
					{
						Vector3 uiWorldPos = StoryLevelNewUI.Ins.spiritGatherPos.position;
						// 偏移一点距离，避免和边界的人重合，遮挡了UI
						Vector3 pos = GameManager.CurScene.CalcWorldPosFromUI(uiWorldPos, 10);

						// Guards the division: with time 0 the loop runs one frame and the effect
						// does not move. With time 1, at timer 0.5 the effect is halfway, and the
						// UI effect starts on the first frame with timer above 0.9.
						if (0 < time)
						{
							effTrans.position = Vector3.Lerp(npcPos, pos, timer / time);
						}
						timer += Time.deltaTime;

						//移动结束后播放相关UI动画
						if (!playGaterEffect && timer > time - 0.1f)
						{
							//播放气运UI动画
							if (null != StoryLevelNewUI.Ins && null != StoryLevelNewUI.Ins.spiritGahterEffect)
							{
								// Turning the object off and on again re-enables it, so the effect
								// restarts even if it was already active.
								StoryLevelNewUI.Ins.spiritGahterEffect.SetActive(false);
								StoryLevelNewUI.Ins.spiritGahterEffect.SetActive(true);

								playGaterEffect = true;
							}
						}
						yield return null;
					}

					// 刷新气运
					yield return new WaitForSeconds(0.1f);
					if (null != StoryLevelNewUI.Ins)
					{
						StoryLevelNewUI.Ins.RefreshSpirit(true);
					}
				}
			}	
		}

        isNPCDeading = false;
	}

	//当重连时
	public override void OnReconnect()
	{
		base.OnReconnect();
        // The running scene is entered again whatever state it is in, which repeats the whole
        // OnEnterScene setup; the treasure UI is restored afterward.
        GameManager.EnterGameScene(GameManager.RunningScene); // 无论当前场景状态，都重新进入
        // 重连后恢复显示
        StoryLevelNewUI.TreasureReConnect();
	}

	//刷新环境，只有第一次进入时，设置为立刻刷新
	void RefreshEnv(bool imm)
	{
		if (null == storyLevelData)
		{
			return;
		}

		//该场景没有天上人间，因此其他模块只要考虑日夜，这里也只需要考虑日夜
		Tab_SceneClass tabSceneClass = Games.Table.TableManager.GetSceneClassByID(GameManager.RunningScene,0);
		if (null != tabSceneClass)
		{
			int envId = storyLevelData.IsInNight ? tabSceneClass.NightEvnID : tabSceneClass.DayEnvID;
			if (!imm)
			{
				//只有非立刻刷新才需要表现特效
				if (null != ObjManager.MainPlayer)
				{
					ObjManager.MainPlayer.PlayAnim(ANIMTION.EYE_CLOSE, true, true);
				}
				GameManager.SoundManager.StopSoundEffect(SdData.BackSoundEffect.time);
                GameManager.SoundManager.PlaySoundEffect(SdData.BackSoundEffect.time);
			}
			GameManager.EnvManager.Switch(envId, imm);
		}
		if (!imm)
		{
			//黑夜时清除幻影，后面夜晚主角中途连接后做特殊处理，不需要特殊处理了
			if (storyLevelData.IsInNight)
			{
				ClearFakePlayer();
			}
			else //白天创建
			{
				RefreshAllFakePlayer();
			}

            if (null != UIStoryLevelAutoSearchController.Instance)
            {
                UIStoryLevelAutoSearchController.Instance.StopAutoSearch();
            }

            if (null != StoryLevelNewUI.Ins)
            {
                StoryLevelNewUI.Ins.RefreshSpirit(imm);
            }
		}
	}

	//更新怪物。每次更新后需要根据情节关卡数据刷新场景中的怪物
	//怪物需要播放刷新特效
	//添加新的怪物
	//移除不在列表中的怪物
	//只更新场景变了的怪物，死亡的怪物需要播放死亡
	void RefreshMonster(bool imm)
	{
		if (null == storyLevelData)
		{
			return;
		}

		if (null == storyLevelData.currMonsters)	//新的情节关卡中没有怪物
		{
			return;
		}

		//遍历数据，对于数据中存在而场景中不存在的NPC则创建
		HashSet<int> currMonstersSet = new HashSet<int>();
		foreach (var monster in storyLevelData.currMonsters)
		{
			currMonstersSet.Add(monster.Id);
			if (createdMonsterList.ContainsKey(monster.Id))
			{
				continue;
			}

			//如果场景没有创建，则创建，同一帧只处理一个怪物
			if (imm)
			{
				DoCreateMonster(monster);
			}
			else
			{
				StartCoroutine(_CreateMonster(monster));
			}
		}
		//遍历场景，对于场景中存在而数据中不存在的NPC则移除
		HashSet<int> deleteSet = new HashSet<int>();
		foreach (var pair in createdMonsterList)
		{
			if (!currMonstersSet.Contains(pair.Key))
			{
				deleteSet.Add(pair.Key);
			}
		}
		foreach (int monsterId in deleteSet)
		{
			Obj_NPC npc;
			if (createdMonsterList.TryGetValue(monsterId, out npc))
			{
				if (null != npc && npc.IsAlive())
				{
					leftMonsterPoints.Add(npc.Position);
					ObjManager.RemoveObj(npc);
				}
				createdMonsterList.Remove(monsterId);
			}			
		}
	}

	//将怪物变成创建状态，逐个创建
	IEnumerator _CreateMonster(ProtobufPacket._StoryLevelMonster monster)
	{
		Obj_NPC npc = DoCreateMonster(monster);

		if (null == npc)
		{
			yield break;
		}

		npc.SetVisible(ObjVisibleLayer.StoryLevelSpawn, false);
		//播放缩放特效,并缩放到原大小
		//特效
		PlayEffect("tongyong_chuxian", npc.Position, 3f, true);
		//声音
		if (monster.IsBoss)
		{
			GameManager.SoundManager.PlaySoundEffect(SdData.BackSoundEffect.Boss_Advance);
		}
		else
		{
			GameManager.SoundManager.PlaySoundEffect(SdData.BackSoundEffect.normal_Npc_Advance);
		}

		//动画时间稍微大一点消除动画时间和代码判断之间的误差
		yield return new WaitForSeconds(1.5f);
		if (null != npc)
		{
			npc.SetVisible(ObjVisibleLayer.StoryLevelSpawn, true);
		}
	}

	/// <summary>
	/// Registers the monster only when creation succeeds. Dictionary.Add throws on a duplicate Id,
	/// so callers must check ContainsKey first, as RefreshMonster does.
	/// </summary>
	Obj_NPC DoCreateMonster(ProtobufPacket._StoryLevelMonster monster)
	{
		// 在指定位置创建，只需要创建一次
		Obj_NPC npc = CreateMonster(monster, false);
		if (null != npc)
		{
			npc.SetAlive(true);
			createdMonsterList.Add(monster.Id, npc);
		}

		return npc;
	}
	/// <summary>
	/// Builds the fake players at daytime only. An entry that already has an object gets only its
	/// behaviour refreshed. Otherwise a player is created with a random yaw, at its stored position
	/// or at a random spawn point, given an NPCWander, registered in createdPlayerList and
	/// refreshed.
	/// </summary>
	void RefreshAllFakePlayer()
	{
		if (null == storyLevelData)
		{
			return;
		}

		//晚上不显示假的玩家
		if (storyLevelData.IsInNight)
		{
			return;
		}

		if(null == storyLevelData.fakePlayerDict)
			return;
		foreach (var pair in storyLevelData.fakePlayerDict)
		{
			FakePlayer fakePlayer = pair.Value;
			// Cleared first so that an entry without data ends with a null obj, which
			// _RefreshFakePlayer then skips.
			fakePlayer.obj = null;
			if (null == fakePlayer.data)
			{
				continue;
			}
			ProtobufPacket._Player data = fakePlayer.data;
			//如果已经创建则刷新位置
			Obj_Player objPlayer;
			if (createdPlayerList.TryGetValue(pair.Key, out objPlayer) && null != objPlayer)
			{
				pair.Value.obj = objPlayer;
				_RefreshFakePlayer(pair.Value);
				continue;
			}

			Obj_Init_Data objInitData = new Obj_Init_Data();
			objInitData.m_nModelID = data.modelId;
			objInitData.m_nDyeColorId = data.dyeColorId;
			objInitData.m_OrnamentEffectTabId = data.ornamentEffectId;
			objInitData.m_CreateRot = new Vector3(0, UnityEngine.Random.Range(0.0f, 360.0f), 0);
			//设置位置
			Vector3 objPos = Vector3.zero; ;
			if (!fakePlayer.hasPos)	//取随机位置
			{
				// If spawnPoints is null, GetRandPos returns the main player's position, so the
				// fake player appears on top of the player.
				objPos = GetRandPos(spawnPoints);
			}
			else
			{
				objPos = fakePlayer.pos;
			}
			//创建
			Obj_Player player = ObjManager.CreatePlayer(objInitData, false, data.name);
			if (null != player)
			{
				player.GUID = data.guid;
				player.Level = data.level;
				player.InitNameBoard(true);
				player.SetAlive(true);
				player.OnUpdateTitle(data.titleId, data.titleName);

				ObjManager.ForceSetObjPos(player, objPos.x, objPos.z);

                // The wander component gives idle movement; _RefreshFakePlayer switches it on only
                // while the fake player has no fight target.
                NPCWander wander = Games.Utils.TryAddComponent<NPCWander>(player.gameObject);

		        createdPlayerList[pair.Key] = player;
		        pair.Value.obj = player;
		        _RefreshFakePlayer(pair.Value);
	        }
		}
	}

	/// <summary>
	/// Drops targets whose monster is gone and enables wandering only when idle. A current fight
	/// locks onto its monster. Otherwise a pending target gets a move-over callback and then a
	/// MoveTo toward the monster, so the callback is in place before the move can finish.
	/// </summary>
	void _RefreshFakePlayer(FakePlayer fakePlayer)
	{
		if (null == fakePlayer || null == fakePlayer.obj || null == fakePlayer.data)
		{
			return;
		}

        NPCWander wander = fakePlayer.obj.gameObject.GetComponent<NPCWander>();

		//判断怪物是否被杀
		if (-1 != fakePlayer.fightMonsterId && !createdMonsterList.ContainsKey(fakePlayer.fightMonsterId))
		{
			fakePlayer.fightMonsterId = -1;//怪物被别的玩家或自己击杀
		}
		if(-1 != fakePlayer.willingFightMonsterId && !createdMonsterList.ContainsKey(fakePlayer.willingFightMonsterId))
		{
			fakePlayer.willingFightMonsterId = -1;
		}

		//战斗中不做其他操作
		if(null != wander)
			wander.enabled = fakePlayer.fightMonsterId == -1 && fakePlayer.willingFightMonsterId == -1;
        if (-1 != fakePlayer.fightMonsterId)
		{
			//表现战斗
			Obj_NPC monster;
			if (createdMonsterList.TryGetValue(fakePlayer.fightMonsterId, out monster))
			{
				fakePlayer.LockMonster(monster);
			}
			else
			{
				fakePlayer.fightMonsterId = -1;
			}
		}
		else
		{
			fakePlayer.obj.StopEffect(423);
			if (-1 != fakePlayer.willingFightMonsterId)
			{
				Obj_NPC monster;
				if (createdMonsterList.TryGetValue(fakePlayer.willingFightMonsterId, out monster))
				{
					fakePlayer.obj.AddMoveOverNotify(() =>
					{
						if (null == fakePlayer || null == storyLevelData)
						{
							return;
						}
                        if (null == fakePlayer.obj)
						{
							fakePlayer.willingFightMonsterId = -1;
							return;
						}
						if (null == monster)
						{
							fakePlayer.willingFightMonsterId = -1;
							return;
						}
						// If the fake player stopped farther than its StopRange from the monster,
						// the attempt is dropped and the pending id cleared.
						if (Vector3.Distance(fakePlayer.obj.Position, monster.Position) > fakePlayer.obj.StopRange)
						{
							fakePlayer.willingFightMonsterId = -1;
							return;
						}

						//开始打斗,主控制类型交给服务器
						ProtobufPacket._StoryLevelMonster monsterData = storyLevelData.GetMonsterById(fakePlayer.willingFightMonsterId);
						if (null == monsterData)
						{
							return;
						}
                        Tab_StoryLevelWave tabFlow = TableManager.GetStoryLevelWaveByID(monsterData.WaveId, 0);
                        // Boss monsters, and waves with no table row, end the attempt. PROTECT and
                        // ARTIFACT waves are recorded as the fight target and DelFightMonster is
                        // called at once. Other waves start a real fight, lock onto the monster
                        // and clear the pending id in the level data.
                        if (!monsterData.IsBoss && null != tabFlow) //除了Boss之外其他都不是玩家控制的
                        {
                            if (tabFlow.Type == (int)StoryLevelWaveType.PROTECT || tabFlow.Type == (int)StoryLevelWaveType.ARTIFACT)
                            {
                                fakePlayer.fightMonsterId = fakePlayer.willingFightMonsterId;
								fakePlayer.DelFightMonster();//删除目标
                            }
                            else
                            {
								fakePlayer.StartFight();
								fakePlayer.LockMonster(monster);
								storyLevelData.ClearFakePlayerWilingFightId(fakePlayer.willingFightMonsterId);
                            }
						}
						else
						{
							fakePlayer.willingFightMonsterId = -1; // 瞬间PK了，不战斗
						}
					});
			        fakePlayer.obj.MoveTo(monster);
		        }
	        }
        }
	}

	/// <summary>
	/// Seconds until the next fake-player tick. At 60 fps, after it is set to 1 about 60 frames
	/// return early before the next pass.
	/// </summary>
	float fakePlayerUpdateTimer = 0;
	/// <summary>
	/// Every second, for each fake player, targets whose monster is gone are cleared. A fight that
	/// has lasted randFightTime since startFightTime ends with the monster's death played on this
	/// side and its removal from createdMonsterList. An idle fake player with no pending target may
	/// pick a random monster that no fake player has chosen yet.
	/// </summary>
	void UpdateFakePlayer()
	{
		// 客户端随机数据情况
		if (null == storyLevelData || null == storyLevelData.fakePlayerDict)
		{
			return;
		}
		if (fakePlayerUpdateTimer > 0)
		{
			fakePlayerUpdateTimer -= Time.deltaTime;
			return;
		}
		fakePlayerUpdateTimer = 1;

		if(null == createdMonsterList)
			return;

		foreach (var pair in storyLevelData.fakePlayerDict)
		{
			FakePlayer fakePlayer = pair.Value;

			bool needRefresh = false;
            if (-1 != fakePlayer.fightMonsterId && !createdMonsterList.ContainsKey(fakePlayer.fightMonsterId))
			{
				fakePlayer.fightMonsterId = -1;//怪物被别的玩家或自己击杀
			}
			if (-1 != fakePlayer.willingFightMonsterId && !createdMonsterList.ContainsKey(fakePlayer.willingFightMonsterId))
			{
				fakePlayer.willingFightMonsterId = -1;
			}

            if (-1 != fakePlayer.fightMonsterId)
			{
				//时间到则解除战斗状态这列也要恢复Boss的数据
				if (Time.time - fakePlayer.startFightTime >= fakePlayer.randFightTime)
				{
					Obj_NPC npc;
					if (createdMonsterList.TryGetValue(fakePlayer.fightMonsterId, out npc))
					{
						npc.PlayDead(-1);
						// Once removed, _RefreshFakePlayer and the stale-target checks treat the
						// monster as gone.
						createdMonsterList.Remove(fakePlayer.fightMonsterId);
					}
					fakePlayer.DelFightMonster();
					needRefresh = true;
				}
			}
			else if (-1 == fakePlayer.willingFightMonsterId && UnityEngine.Random.value > 1f - FakePlayer.fightChance)
			{
				// The int overload of Range excludes its upper bound, so with 4 created monsters
				// randIndex is 0, 1 or 2. curIndex counts only monsters not yet targeted; if fewer
				// such monsters remain than randIndex + 1, no target is chosen this tick.
				int randIndex = UnityEngine.Random.Range(0, createdMonsterList.Count - 1);
				int curIndex = 0;
				foreach (KeyValuePair<int, Obj_NPC> monsterPair in createdMonsterList)
				{
					if (storyLevelData.IsFightWithFakePlayer(monsterPair.Key))//已经被幻影选为目标
					{
						continue;
					}
					if (curIndex == randIndex)
					{
						fakePlayer.willingFightMonsterId = monsterPair.Key;
						needRefresh = true;
						break;
					}
					curIndex++;
				}
			}
			if (needRefresh)
			{
				_RefreshFakePlayer(fakePlayer);
			}
		}
	}

	//创建怪物
	Obj_NPC CreateMonster(ProtobufPacket._StoryLevelMonster monster, bool isKill)
	{
		if (null == monster || null == storyLevelData)
		{
			return null;
		}

		if (null == ObjManager.MainPlayer)
		{
			return null;
		}

		Tab_StoryLevelWave waveTab = TableManager.GetStoryLevelWaveByID(monster.WaveId, 0);
		if (null == waveTab)
		{
			return null;
		}

		// 设置类型，根据类型设置位置
		Obj_Init_Data objInitData = new Obj_Init_Data(); //模型ID决定了类型
		objInitData.m_nModelID = waveTab.ModelId;

		//设置位置
		Vector3 createPos;
		bool bSpawnNEW = false;
		if (!storyLevelData.GetLastPos(monster.Id, out createPos))
		{
			if (monster.IsBoss)
			{
				if (null == bossPoints)
				{
					createPos = GetRandPosClosed(spawnPoints);
				}
				else
				{
					createPos = GetRandPosClosed(bossPoints);
				}
			}
			else
			{
				// Example: the pool holds A at 1 m, B at 3 m and C at 5 m. A is popped, then B is
				// popped as createPos, then A goes back, leaving {C, A} with the monster at B.
				// With one point left, the second pop returns the player's position.
				Vector3 firstPos = PopRandPosClosed(leftMonsterPoints);//距离主玩家最近的点
				createPos = PopRandPosClosed(leftMonsterPoints);
				leftMonsterPoints.Add(firstPos);//取完数据后需要放进去
			}
			bSpawnNEW = true;//出生使用一次，存起来需要放回去
		}
		else
		{
			// 异常情况，可能此时杀死的，存储的pos里面也放入怪物了，尝试删除一次
			if (!monster.IsBoss)
			{
				// The cached position may also be in the pool; List.Remove does nothing if it is
				// not.
				leftMonsterPoints.Remove(createPos);
			}
		}
		objInitData.m_CreatePos = createPos;
		objInitData.m_CreateRot = new Vector3(0, UnityEngine.Random.Range(0.0f, 360.0f), 0);


		Obj_NPC npc = ObjManager.CreateNPC(objInitData, string.Empty);
		if (null == npc)
		{
			return null;
		}
		npc.MoveSpeed = 2f;

        // Only live BATTLE-wave monsters get a behaviour. A fixed-move point gets a navigator.
        // Otherwise the monster heads to a gather point if its gather type exists and it is not
        // fighting a fake player. In any remaining case it wanders.
        if (!isKill && waveTab.Type == (int)StoryLevelWaveType.BATTLE)    //击杀状态的不需要做后续操作，只有战斗类的怪物才需要移动合采集
        {
            if (fixedMovePoints.Contains(createPos))
            {
                //定点巡逻才加Navigator，逐个提取,加完后还有其他状态要加，且两个只能同时存在1个,和NPCWander相似
                AddNpcNavgator(createPos, waveTab, npc);
            }
            else if (CanMonsterGotoGatherPoint(waveTab) && !storyLevelData.IsFightWithFakePlayer(monster.Id))	//不采集与幻影主角打架的Npc
            {
                //去指定采集点
                BeginMoveMonsterGatherPoint(waveTab, npc);
            }
            else
            {
                //其它情况随机移动
                BeginMonsterWander(npc);
            }
        }

		//与幻影玩家战斗的怪物不可见
		if (!isKill && !storyLevelData.IsFightWithFakePlayer(monster.Id))
        {
			npc.InitNameBoard(false);

			StartCoroutine(_SetNpcHeadInfo(monster, waveTab, npc));

			// Runs when the main player arrives at the monster and starts the fight sequence.
			npc.onMainPlayerMoveToNpcDone = (Obj_NPC targetnpc) =>
			{
                StartCoroutine(_StartNPCFight(monster, npc, waveTab));
				return true;//表示自身处理方式
			};
		}

		//如果之前没有记录过此怪物的位置，就播上场特效并随机显示对白
		if (bSpawnNEW && !isKill)
		{
			npc.PlaySummon(false);

			//触发随机表情
			npc.RandomBubble(waveTab.SpawnRandBubble);
		}

		return npc;
	}

	/// <summary>
	/// Returns a uniformly chosen element of points, or the main player's position when points is
	/// null.
	/// </summary>
	Vector3 GetRandPos(List<Vector3> points, float min = 3f, float max = 6f)
	{
		Vector3 mainPlayerPos = ObjManager.MainPlayer.Position;
		if (null != points)
		{
			int randIndex = UnityEngine.Random.Range(0, points.Count);
			mainPlayerPos = points[randIndex];
		}
		return mainPlayerPos;
	}

	/// <summary>
	/// Returns the point nearest the main player without removing it; a null or empty list yields
	/// the player's own position.
	/// </summary>
	Vector3 GetRandPosClosed(List<Vector3> points)
	{
		Vector3 mainPlayerPos = ObjManager.MainPlayer.Position;
		if (null != points)
		{
			//离得最近的那个
			Vector3 mainPlayerCurPos = mainPlayerPos;
			float minDist = float.MaxValue;
			foreach (Vector3 point in points)
			{
				float dist = Vector3.Distance(mainPlayerCurPos, point);
				if (dist < minDist)
				{
					minDist = dist;
					mainPlayerPos = point;
				}
			}
		}
		return mainPlayerPos;
	}

	/// <summary>
	/// Same search as GetRandPosClosed, but the chosen point is also removed; List.Remove drops
	/// only the first equal entry.
	/// </summary>
	Vector3 PopRandPosClosed(List<Vector3> points)
	{
		Vector3 mainPlayerPos = ObjManager.MainPlayer.Position;
		if (null != points)
		{
			//离得最近的那个
			Vector3 mainPlayerCurPos = mainPlayerPos;
			float minDist = float.MaxValue;
			foreach (Vector3 point in points)
			{
				float dist = Vector3.Distance(mainPlayerCurPos, point);
				if (dist < minDist)
				{
					minDist = dist;
					mainPlayerPos = point;
				}
			}
			points.Remove(mainPlayerPos);
		}
		return mainPlayerPos;
	}
	/// <summary>
	/// firstPoints collects each point that beats the previous maximum distance, so it is sorted by
	/// distance, with the farthest point last. Example: distances 2, 5, 4, 9, 7 give [2, 5, 9].
	/// With at least three entries, Next(1,4) yields 1 to 3 and picks one of the last three. With
	/// fewer, the last is returned; an empty or null list falls back to GetRandTreasureHuntPos.
	/// </summary>
	Vector3 GetRandPosFar(List<Vector3> points)
	{
		List<Vector3> firstPoints = new List<Vector3>();
		Vector3 mainPlayerPos = ObjManager.MainPlayer.Position;
		if (null != points)
		{
			//一次取三个最远的点，等概率的从这些点中取一个
			Vector3 mainPlayerCurPos = mainPlayerPos;
			float maxDist = float.MinValue;
			foreach (Vector3 point in points)
			{
				float dist = Vector3.Distance(mainPlayerCurPos, point);
				if (dist > maxDist)
				{
					maxDist = dist;
					mainPlayerPos = point;
					firstPoints.Add(mainPlayerPos);
				}
			}
			if (firstPoints.Count >= 3)
			{
				System.Random rd = new System.Random();
				return firstPoints[firstPoints.Count - rd.Next(1, 4)];
			}
			else if (firstPoints.Count > 0)
			{
				System.Random rd = new System.Random();
				return firstPoints[firstPoints.Count - 1];
			}
			else
				return GetRandTreasureHuntPos(0f, 5f);
		}
		else
			return GetRandTreasureHuntPos(0f, 5f);
	}

	Vector3 GetRandPosAround(Vector3 center, float minRange, float maxRange)
	{
		for (int i = 0; i < 10; ++i)
		{
			bool bSuccess = false;
			Vector2 distanceVec = UnityEngine.Random.insideUnitCircle * UnityEngine.Random.Range(minRange, maxRange);
			Vector3 randPos = Scene.GetTerrainPosition(new Vector3(center.x + distanceVec.x, -1, center.z + distanceVec.y), out bSuccess);
			if (bSuccess)
				return randPos;
		}
		return center;
	}

	/// <summary>
	/// Waits until the NPC's head info exists, or the NPC is gone, and rechecks the fake-player
	/// fight, which may have begun during the wait. It sets the head flag by wave type and boss
	/// status and shows the board. For a valid Tag it loads the tag item with the monster as the
	/// callback parameter.
	/// </summary>
	IEnumerator _SetNpcHeadInfo(ProtobufPacket._StoryLevelMonster monster, Tab_StoryLevelWave waveTab, Obj_NPC npc)
	{
        //等待NPC异步加载头顶信息板子
        while (null != npc && null == npc.NpcHeadInfoLogic)
        {
            yield return null;
        }

        if(null == npc)
        {
			yield break;
        }

		//与幻影玩家战斗的怪物不可见
		if (storyLevelData.IsFightWithFakePlayer(monster.Id))
		{
			yield break;
		}

        // 设置Boss节点类型
        if (waveTab.Type == (int)StoryLevelWaveType.BATTLE)
        {
            if (monster.IsBoss)
            {
                npc.NpcHeadFlagIndex = 20;
            }
            else
            {
                npc.NpcHeadFlagIndex = 16;
            }
        }
        else if (waveTab.Type == (int)StoryLevelWaveType.PROTECT)
        {
            npc.NpcHeadFlagIndex = 18;
        }
        else if (waveTab.Type == (int)StoryLevelWaveType.ARTIFACT)
        {
            npc.NpcHeadFlagIndex = 17;
        }

        // 显示头顶信息
        npc.BoardState = MissionBoardState.MISSION_CANACCEPTED;

        // 额外信息
        if (waveTab.Tag != (int)NPCTagEnum.Invalid)
        {
			UIManager.LoadItem(UIInfo.StoryLevelNpcTag, DelLoadHeadItem, monster);
		}
	}

	/// <summary>
	/// Async callback: the monster may have died, left the dictionary or been engaged by a fake
	/// player while the item loaded, so all three are rechecked before the tag is attached.
	/// </summary>
	void DelLoadHeadItem(GameObject resItem, System.Object param1)
	{
		ProtobufPacket._StoryLevelMonster monster = param1 as ProtobufPacket._StoryLevelMonster;
		if (null == monster)
		{
			return;
		}

		if (null == storyLevelData || storyLevelData.IsFightWithFakePlayer(monster.Id))
		{
			return;
		}

		Obj_NPC npc;
		if (createdMonsterList.TryGetValue(monster.Id, out npc))
		{
			if (null == npc.HeadInfo)
			{
				return;
			}
			GameObject go = AssetManager.InstantiateObjToParent(resItem, npc.HeadInfoTran.transform);
			StoryLevelNPCTag tag = go.GetComponent<StoryLevelNPCTag>();
			tag.Refresh(TableManager.GetStoryLevelWaveByID(monster.WaveId, 0));
		}		
	}

    /// <summary>
    /// For BATTLE waves the wander and gather components are disabled so the monster stays put. It
    /// faces the player and speaks, and the fight request is sent after fightWaitTime (0.5 s).
    /// Every other wave type requests the fight at once.
    /// </summary>
    IEnumerator _StartNPCFight(ProtobufPacket._StoryLevelMonster monster, Obj_NPC npc, Tab_StoryLevelWave waveTab)
	{
		if (null == monster)
		{
			yield break;
		}

        // 战斗节点区分
        if (waveTab.Type == (int)StoryLevelWaveType.BATTLE)
        {
			NPCWander wander = npc.gameObject.GetComponent<NPCWander>();
			if (null != wander)
			{
				wander.enabled = false;
			}
			NPCGatherNavigator gather = npc.gameObject.GetComponent<NPCGatherNavigator>();
			if (null != gather)
			{
				gather.enabled = false;
			}

			if (null != ObjManager.MainPlayer)
			{
    			npc.FaceTo(ObjManager.MainPlayer.Position);

				npc.RandomBubble(waveTab.SelectRandBubble);
			}

            //等一段时间再进行战斗
            yield return new WaitForSeconds(fightWaitTime);
            FightNpc(monster.Id);
        }
        else if (waveTab.Type == (int)StoryLevelWaveType.PROTECT)
        {
            //护送节点怪物直接进入战斗
            FightNpc(monster.Id);
        }
		else
		{
			FightNpc(monster.Id);
		}
	}

	/// <summary>
	/// Plays the death of a created monster using its current data. The dictionary entry stays
	/// until RefreshMonster finds the Id gone from the data.
	/// </summary>
	public void KillMonster(int id)
	{
		if(null == storyLevelData)
			return;

		Obj_NPC npc;
		if (createdMonsterList.TryGetValue(id, out npc))
		{
			StartCoroutine(NpcDead(npc, storyLevelData.GetMonsterById(id)));
		}
	}

	/// <summary>
	/// The position goes back into leftMonsterPoints even when monster is null; the bubble and the
	/// death animation need the data.
	/// </summary>
	void DoKillMonster(Obj_NPC npc, ProtobufPacket._StoryLevelMonster monster)
	{
		if (null != npc)
		{
			leftMonsterPoints.Add(npc.Position);
			if (null == monster)
			{
				return;
			}
			Tab_StoryLevelWave tab = TableManager.GetStoryLevelWaveByID(monster.WaveId, 0);
			if (null != tab)
			{
				npc.RandomBubble(tab.SpawnRandBubble);
			}

			npc.PlayDead(-1);
		}
	}

	//离开情节关卡场景
	public override void OnLeaveScene()
	{
        // Stopped first so the death, spawn and assistant coroutines cannot touch objects that
        // base.OnLeaveScene clears.
        StopAllCoroutines();

		if (!isClosed && null != storyLevelData)
		{
			storyLevelData.onUpdate = null;
			storyLevelData.onUpdatePlayer = null;
			storyLevelData.onEnvUpdate = null;
			// The old positions are cleared first, so only monsters present now are cached;
			// CreateMonster reads them back on the next entry.
			if (storyLevelData.IsInStoryLevel)
			{
				//清空上次缓存的地点
				storyLevelData.ClearLastPos();
				//记录怪物的位置，当没有杀死时才记录，当杀死的时候需要播放死亡并播放特效	
				foreach (var pair in createdMonsterList)
				{
					if (null != pair.Value)
					{
						storyLevelData.SetLastPos(pair.Key, pair.Value.Position);
					} 
				}
			}

			if (null != ObjManager.MainPlayer)
			{
				lastMainPlayerPos = ObjManager.MainPlayer.Position;
				hasLastMainPlayerPos = true;
			}
		}

		//离开前会进行清除
		base.OnLeaveScene();
	}

	//加载游戏界面
	public override void OnLoadGameUI()
	{
		base.OnLoadGameUI();
		// The assistant tag load below triggers DelLoadMainHeadItem, which starts the assistant
		// loop.
		UIManager.ShowUI(UIInfo.StoryLevelUINew, null, null, UIStack.StackType.PushAndPop);
		UIManager.ShowUI(UIInfo.OffScrTips, OnOpenOffScrTips);
		//创建移动按钮
		UIManager.ShowUI(UIInfo.JoyStick, JoyStickOpen);

		UIManager.LoadItem(UIInfo.StoryCopyAssistantingTag, DelLoadMainHeadItem);
	}

	/// <summary>
	/// The rocker is shown only if the joystick UI loaded.
	/// </summary>
	void JoyStickOpen(bool bSuccess, object o)
	{
		if (bSuccess)
		{
			JoyStickController.ShowRocker(true);
		}
	}

	//关闭游戏界面
	public override void OnCloseGameUI()
	{
		base.OnCloseGameUI();
		UIManager.CloseUI(UIInfo.StoryLevelUINew);
		UIManager.CloseUI(UIInfo.OffScrTips);
		//关闭移动按钮
		UIManager.CloseUI(UIInfo.JoyStick);

        UIManager.CloseUI(UIInfo.StoryCopyAssistantRoot);
	}

	/// <summary>
	/// The player is stopped before the exit check, which may open a confirm box; Close runs at
	/// once or on OK.
	/// </summary>
	public void OnClose(bool verify = true)
	{
		//主角停止移动，以免Close时打开窗口，导致主角移动
		if(null != ObjManager.MainPlayer)
			ObjManager.MainPlayer.StopMove();

        TryExitStoryLevelScene(Close, verify);
	}

	//退出情节关卡
	void Close()
	{
        if (null != storyLevelData)
        {
            storyLevelData.ReqLeave();
        }
        
		ClearData();
		isClosed = true;

        if (UIBattleEnd.m_TutorialGroupOnShow == TutorialGroup.StoryCopyScene && UIBattleEnd.m_TutorialStepOnShow == 12)
        {
            TutorialRoot.TutorialGroupOver(TutorialGroup.StoryCopyScene);
            UIBattleEnd.m_TutorialGroupOnShow = TutorialGroup.Invalid;
            UIBattleEnd.m_TutorialStepOnShow = -1;
        }
	}

	//攻击怪物
	public void FightNpc(int id)
	{
		bool exitCheck = storyLevelData != null;
		if (exitCheck)
		{
			Tab_StoryLevelSub levelsubTable = storyLevelData.TabLevelSub;
			if (null != levelsubTable && !Games.Utils.CheckCopySceneRule(levelsubTable.CopySceneRuleId, true, false, true))
			{
				return;
			}
		}
		
		if (null != storyLevelData)
			storyLevelData.ReqFight(id);
	}

	//更新情节关卡数据，只接受情节关卡的更新
	void OnUpdate(StoryLevelData data)
	{
		// Monsters are refreshed through the spawn-effect coroutine. Spirit is refreshed only when
		// no death animation is running, because NpcDead refreshes it itself at the end.
		RefreshMonster(false);
        if (null != StoryLevelNewUI.Ins && !isNPCDeading)	//死亡时气运UI不及时更新
        {
            StoryLevelNewUI.Ins.RefreshSpirit(true);
        }
	}

	void OnUpdatePlayer()
	{
		RefreshAllFakePlayer();
	}

	void OnOpenOffScrTips(bool bSuccess, System.Object o)
	{
		if (!bSuccess)
		{
			return;
		}
		if (null == OffScrNpcTipsMgr.Ins)
		{
			return;
		}
		// The off-screen NPC tips need a camera to project positions, so the main camera is passed
		// in once the UI has opened.
		OffScrNpcTipsMgr.Ins.mainCamera = Camera.main;
	}

	/// <summary>
	/// Removes the fake-player objects from the scene; the dictionaries themselves are not changed
	/// here.
	/// </summary>
	void ClearFakePlayer()
	{
		if (null != storyLevelData && null != storyLevelData.fakePlayerDict)
		{
			foreach (var pair in storyLevelData.fakePlayerDict)
			{
				ObjManager.RemoveObj(pair.Value.obj);
			}
		}
	}

	/// <summary>
	/// Maps an assistant select type to the exp, coin or chest check on the monster's wave row; an
	/// unknown type, monster or row gives false.
	/// </summary>
	public bool GetStorylevelWaveType(int monsterId, int SelectType)
	{
		ProtobufPacket._StoryLevelMonster monster = storyLevelData.GetMonsterById(monsterId);
		if (null == monster)
		{
			return false;
		}

		Games.Table.Tab_StoryLevelWave tabFlow = Games.Table.TableManager.GetStoryLevelWaveByID(monster.WaveId, 0);
		if (null == tabFlow)
		{

			return false;
		}

		switch ((StoryCopyAssistantRoot.StoryCopyAssistantSelectType)SelectType)
		{
			case StoryCopyAssistantRoot.StoryCopyAssistantSelectType.SelectType_exp:
				return StoryLevelNPCTag.IsExp(tabFlow);
			case StoryCopyAssistantRoot.StoryCopyAssistantSelectType.SelectType_money:
				return StoryLevelNPCTag.IsCoin(tabFlow);
			case StoryCopyAssistantRoot.StoryCopyAssistantSelectType.SelectType_drop:
				return StoryLevelNPCTag.IsChest(tabFlow);
			default:
				break;
		}

		return false;
	}
	private static float fightWaitTime = 0.5f;

	/// <summary>
	/// Polls every 0.5 s until OnLeaveScene stops all coroutines. When the assistant starts and no
	/// avatar is saved, it plays the transform: avatar swap and attack, then 1 s, second attack,
	/// 2.3 s, effect and final avatar, then 0.7 s, about 4 s in all. When the assistant is off it
	/// reverts the avatar. A true result from the manager's Update adds 5.5 s.
	/// </summary>
	IEnumerator _CheckAssistant()
	{
		if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.StoryCopySceneAssistantManager || null == ObjManager.MainPlayer)
		{
			yield break;
		}

		yield return new WaitForSeconds(0.5f);
		while (true)
		{
			if (StoryCopyAssistantManager.IsAssistanting())
			{
				if (null == _oldInfo)
				{
					ObjManager.MainPlayer.StopMove();

					_oldInfo = ObjManager.MainPlayer.ChangeAvatar(83);

					if (null != ObjManager.MainPlayer && null != GameManager.CameraManager.CameraTransform)
					{
						ObjManager.MainPlayer.FaceTo(GameManager.CameraManager.CameraTransform.position);
					}

					ObjManager.MainPlayer.PlayAnim(ObjChar.MODEL_STATE.FIGHT_NEWATTACK, true, true);

					ObjManager.MainPlayer.PlayEffect(64, null, null);

					yield return new WaitForSeconds(1f);
					ObjManager.MainPlayer.StopMove();
					ObjManager.MainPlayer.PlayAnim(ObjChar.MODEL_STATE.FIGHT_NEWATTACK2, true, true);
					yield return new WaitForSeconds(2.3f);
					ObjManager.MainPlayer.StopMove();

					ObjManager.MainPlayer.PlayEffect(64, null, null);

					_oldInfo = ObjManager.MainPlayer.ChangeAvatar(84);

					yield return new WaitForSeconds(0.7f);
				}
			}
			else
			{
				TryRevertAvatar();
			}

			if (GameManager.PlayerDataPool.StoryCopySceneAssistantManager.Update())
			{
				yield return new WaitForSeconds(5.5f);
			}

			yield return new WaitForSeconds(0.5f);
		}
	}

	/// <summary>
	/// Acts only if an avatar was swapped; clearing _oldInfo lets the next assistant start replay
	/// the transform.
	/// </summary>
	public void TryRevertAvatar()
	{
		if (null != _oldInfo)
		{
			if (null != ObjManager.MainPlayer)
			{
				ObjManager.MainPlayer.PlayEffect(64, null, null);
				ObjManager.MainPlayer.RevertAvatarTop();
			}
			_oldInfo = null;
		}
	}
	/// <summary>
	/// Non-null while the main player wears the assistant avatar; both OnEnterScene and
	/// _CheckAssistant set it.
	/// </summary>
	private AvatarLoadInfo _oldInfo = null;

    /// <summary>
    /// 情节副本相关工具方法,这里涉及到很多怪物和玩家对象的处理,所以用继承类不太合适
    /// </summary>
    private bool CanMonsterGotoGatherPoint(Tab_StoryLevelWave tab)
    {
        // A null table or a layout without gather transforms gives false.
        if (null == tab || null == gatherTransList)
        {
            return false;
        }

        if (gatherTransList.ContainsKey(tab.GatherType))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Reuses an existing navigator if there is one and fills the fixed-move animation and provoke
    /// bubble from the wave table.
    /// </summary>
    private void AddNpcNavgator(Vector3 pos, Tab_StoryLevelWave waveTab, Obj_Char npc)
    {
        if (null == waveTab || null == npc)
        {
            return;
        }

        NPCNavigator navigator = Games.Utils.TryAddComponent<NPCNavigator>(npc.gameObject);
        if (null != navigator)
        {
            navigator.animationId = waveTab.FixedMovePlayAnimId;
            navigator.provokeId = waveTab.MonsterProvokeBubble;
        }
    }

    /// <summary>
    /// Looks up the first free gather point for the wave's type; Vector3.zero means none, and the
    /// monster wanders instead. Otherwise the navigator gets the point, animation, bubble, and the
    /// effect id and position taken from the gather transform. The point leaves the free pool, and
    /// only the first monster of a type creates the effect.
    /// </summary>
    private void BeginMoveMonsterGatherPoint(Tab_StoryLevelWave tab, Obj_Char monster)
    {
        if (null == monster || null == tab || null == gatherTransList)
        {
            return;
        }

        if (!gatherTransList.ContainsKey(tab.GatherType))
        {
            return;
        }

        Vector3 point = GetMonsterEmptyPoint(tab.GatherType);
        if (point == Vector3.zero)
        {
            //随机漫游
            BeginMonsterWander(monster);
        }
        else
        {
            GatherPosList.GatherTrans gatherTrans = gatherTransList[tab.GatherType];
            if (null == gatherTrans || null == gatherTrans.effectPos)
            {
                return;
            }

            //去指定点
            NPCGatherNavigator gatherNavigator = Games.Utils.TryAddComponent<NPCGatherNavigator>(monster.gameObject);
            if (null != gatherNavigator)
            {
                gatherNavigator.gatherAnimId = tab.GatherPlayAnimId;
                gatherNavigator.gatherPos = point;
                gatherNavigator.gatherBubbleId = tab.MonsterGatherBubble;
                gatherNavigator.currGatherType = (GatherPosList.GatherTrans.GatherPosType)tab.GatherType;
                gatherNavigator.effectId = gatherTrans.effectId;//直接中转特效ID与地点，不要在Navigator里重复读表
                gatherNavigator.effectPos = gatherTrans.effectPos.position;
                gatherNavigator.bCreateEffect = CanCreateGatherEffect(tab.GatherType);
                RemoveMonsterGatherPoint(point);

                AddGatherEffectStateList(tab.GatherType);
            }
        }
    }

    /// <summary>
    /// With no list yet, nothing has been recorded, so the effect may be created.
    /// </summary>
    private bool CanCreateGatherEffect(int gatherTypeInt)
    {
        if (null == gatherEffectStateList)
        {
            return true;
        }
        return !gatherEffectStateList.Contains(gatherTypeInt);
    }

    /// <summary>
    /// The list is created lazily, and a type is added at most once.
    /// </summary>
    private void AddGatherEffectStateList(int gatherTypeInt)
    {
        if (null == gatherEffectStateList)
        {
            gatherEffectStateList = new List<int>();
        }
        if (!gatherEffectStateList.Contains(gatherTypeInt))
        {
            gatherEffectStateList.Add(gatherTypeInt);
        }
    }

    /// <summary>
    /// Scans the type's own points in their listed order and returns the first that is still in the
    /// free pool. Example: the type lists P1, P2, P3 and the pool holds P2 and P3, so P2 is
    /// returned.
    /// </summary>
    private Vector3 GetMonsterEmptyPoint(int typeInt)
    {
        if (null != gatherTransList && gatherTransList.ContainsKey(typeInt))
        {
            List<Vector3> specPosList = GatherPosList.GetGatherPosList(gatherTransList[typeInt].gatherPoints);
            if (null != gatherPosList && null != specPosList)
            {
                foreach (Vector3 pos in specPosList)
                {
                    if (gatherPosList.Contains(pos))
                    {
                        return pos;
                    }
                }
            }
        }

        return Vector3.zero;
    }

    /// <summary>
    /// Removes only the first equal entry, matching one point per monster.
    /// </summary>
    private void RemoveMonsterGatherPoint(Vector3 pos)
    {
        if (null == gatherPosList)
        {
            return;
        }
        for (int i = 0; i < gatherPosList.Count; ++i)
        {
            if (gatherPosList[i] == pos)
            {
                gatherPosList.RemoveAt(i);
                break;
            }
        }
    }

    /// <summary>
    /// Short random steps of 0.5 to 2 units keep a monster near where it spawned.
    /// </summary>
    private void BeginMonsterWander(Obj_Char monster)
    {
        if (null == monster)
        {
            return;
        }

        NPCWander wander = Games.Utils.TryAddComponent<NPCWander>(monster.gameObject);
        if (null != wander)
        {
            wander.minRandomMoveRange = 0.5f;
            wander.maxRandomMoveRange = 2f;
        }
    }

    /// <summary>
    /// Treasure-hunt state. While isMoveToEntry is true, UpdateTreasureHunt tracks progress from
    /// startPos to targetPos. isExitNpc marks that the box exists. isRemoveEntryObj asks the next
    /// Update to remove entryNpc and the loop effect.
    /// </summary>
    public bool isMoveToEntry;
    public bool isExitNpc;
    public Vector3 startPos;
    public Obj_NPC entryNpc;
    public Obj_NPC boxNpc;
    private bool isRemoveEntryObj;
    private GameObject entryGameObject;
    private Vector3 targetPos;
    public bool isCreateBox;

    private IEnumerator PlayEffectFire(Vector3 fireVector3)
    {
        GameManager.SoundManager.PlaySoundEffect(SdData.BackSoundEffect.story_play);
        this.PlayEffect("e_ziseyaoqi_start", fireVector3, 0.3f, false);
        yield return new WaitForSeconds(0.3f);
        entryGameObject = this.PlayEffect("e_ziseyaoqi_loop", fireVector3, -1f, false);
        yield return null;
    }

    /// <summary>
    /// Set as the gather-completion delegate in CreateTreasureBox; only a finished gather opens the
    /// treasure.
    /// </summary>
    private void OpenFindTreasureWindow(bool bFinish)
    {
        if (bFinish)
        {
            StartCoroutine(PlayFindTreasureAnim());
        }
    }

    /// <summary>
    /// With a box present it sends the open request, clears isExitNpc and closes the guide window;
    /// isMoveToEntry and the pool's IsOpenTreasure are cleared only when both the UI and the data
    /// pool exist.
    /// </summary>
    IEnumerator PlayFindTreasureAnim()
    {

        if (isCreateBox)
        {
            CG_TREASUREHUNT_OPENTREASURE_PAK packet = new CG_TREASUREHUNT_OPENTREASURE_PAK();
            packet.SendPacket();
            isExitNpc = false;
            if (null != StoryLevelNewUI.Ins)
            {
                StoryLevelNewUI.Ins.CloseTreaSureHuntGuideWindow();

                if (null != GameManager.PlayerDataPool)
                {
                    GameManager.PlayerDataPool.IsOpenTreasure = false;
                    isMoveToEntry = false;
                }
            }
        }
        yield return null;
    }

    /// <summary>
    /// Spawns the box at targetPos. isExitNpc stops UpdateTreasureHunt from spawning it again, and
    /// isRemoveEntryObj makes the next Update remove the entry object. Reaching the box opens the
    /// gather schedule UI in treasure mode, and finishing it calls OpenFindTreasureWindow.
    /// </summary>
    public void CreateTreasureBox()
    {
        isCreateBox = true;

        Obj_NPC npc = ObjManager.CreateNPC(new Obj_Init_Data()
        {
            m_nModelID = 69,
            m_CreatePos = targetPos,
            m_bShowNameBoard = true
        }, string.Empty);
        GameManager.SoundManager.PlaySoundEffect(SdData.BackSoundEffect.story_get);
        if (null != npc)
        {
            npc.NpcHeadFlagIndex = 17;
            npc.RoleName = StrDictionary.GetDicByID(8915);
            npc.BoardState = MissionBoardState.MISSION_CANACCEPTED;
            boxNpc = npc;
            isExitNpc = true;
            PlayEffect("tongyong_chuxian", npc.Position, 3f, true);
            isRemoveEntryObj = true;
            
            CommonCenterSchedule.m_deleGather = OpenFindTreasureWindow;
            npc.onMainPlayerMoveToNpcDone = (Obj_NPC targetnpc) =>
            {
                UIManager.ShowUI(UIInfo.CommonCenterScheduleUI, (bool bSuccess, object param) =>
                {
                    if (null != CommonCenterSchedule._instance)
                    {
                        CommonCenterSchedule._instance.Init(CommonCenterSchedule.GatherType.Treasure);
                    }
                }, null);

                return true;//表示自身处理方式
            };
        }
    }

    /// <summary>
    /// The box is removed only if the id matches a gift table row.
    /// </summary>
    public void GetTreasureHuntGift(int id)
    {
        Tab_TreasureHuntGive tabTreasure = TableManager.GetTreasureHuntGiveByID(id,0);
        if (null != tabTreasure)
        {
			ObjManager.RemoveObj(boxNpc);
            isCreateBox = false;
        }
    }

    /// <summary>
    /// Example: the start is 10 m from the target and the player is now 4 m away, so percentage is
    /// 0.4 and the bar fills to 0.6. Farther than the start, percentage clamps to 1 and the bar
    /// empties, with the UI effect hidden. Within 2 m and with no box, the bar fills and the box is
    /// created.
    /// </summary>
    void UpdateTreasureHunt()
    {
        if (null == storyLevelData)
        {
            return;
        }
        if (!storyLevelData.IsInNight)
        {
            if (null != StoryLevelNewUI.Ins)
                if (null != StoryLevelNewUI.Ins.m_HelpButton && StoryLevelNewUI.Ins.m_HelpButton.activeSelf)
                    StoryLevelNewUI.Ins.m_HelpButton.SetActive(false);
        }

        if (isRemoveEntryObj)
        {
            ObjManager.RemoveObj(entryNpc);
            if (null != entryGameObject)
                Destroy(entryGameObject);
            isRemoveEntryObj = false;
        }
        if (isMoveToEntry)
        {
            if (null != ObjManager.MainPlayer)
            {
                float distancsOfNow = Vector3.Distance(ObjManager.MainPlayer.Position, targetPos);
                float distancsOfInitial = Vector3.Distance(startPos, targetPos);
                if (null != StoryLevelNewUI.Ins && null != StoryLevelNewUI.Ins.EffectGameObject)
                {
                    if (distancsOfNow <= distancsOfInitial)
                    {
                        StoryLevelNewUI.Ins.EffectGameObject.SetActive(true);
                    }else
                        StoryLevelNewUI.Ins.EffectGameObject.SetActive(false);
                }
                //防止0作为除数
                if (distancsOfInitial <= 0)
                    return;
                float percentage = distancsOfNow/distancsOfInitial;
                if (percentage > 1)
                    percentage = 1;
                if (null != StoryLevelNewUI.Ins && null != StoryLevelNewUI.Ins.spiritBarQiYu)
                {
                    StoryLevelNewUI.Ins.spiritBarQiYu.fillAmount = 1 - percentage;
                    if (Vector3.Distance(ObjManager.MainPlayer.Position, targetPos) < 2 && !isExitNpc)
                    {
                        StoryLevelNewUI.Ins.spiritBarQiYu.fillAmount = 1;
                        CreateTreasureBox();
                    }
                }
            }
        }
    }

    public void CreateGuideMonster()
    {
        // The target is a far spawn point, raised 0.1 on y.
        targetPos = GetRandPosFar(spawnPoints);
        targetPos.y = targetPos.y + 0.1f;
    }
}
