/*
 * Runs the lobby scene. Init installs three click handlers on the shared input manager. Clicks on
 * objects go to NPC OnClick scripts and move the main player toward the object. Ground clicks move
 * the player to a reachable NavMesh point. Raycast-all misses fall back to the first object hit.
 * On entering, the scene picks the environment from the story manager or the saved login data,
 * refreshes NPCs and replays a pending tutorial. The CustomLoading coroutine holds loading until
 * the story-memory or card-story UI is up, then clears the story precondition. OnLoadGameUI and
 * OnCloseGameUI open and close the main UI set according to scene kind and story mode.
 */
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;


using UnityEngine;

public class LobbyScene : Scene
{
    #region 任务引导逻辑
    /// <summary>
    /// Static, so it outlives this scene instance; this class only ever sets it to true, in
    /// UpdateTutorialOnTutorialBottomClick, when the player is sent toward NPC 1063.
    /// </summary>
    public static bool m_TutorialCardLove = false;
    #endregion

    #region 引导

    //引导类型
    public static TutorialGroup m_TutorialGroupOnEnterScene = TutorialGroup.Invalid;

    //引导步骤
    public static int m_TutorialStepOnEnterScene = -1;

    #endregion

    #region BaseScene
    //返回场景类型
    public override Games.GlobeDefine.SCENETYPE GetSceneType()
    {
        return Games.GlobeDefine.SCENETYPE.LOBBY;
    }

	//会在场景中所有的对象及资源加载之后与对象awake之后，保证在所有对象start之前调用
	public override void Init()
	{
        base.Init();

        if (null != GameManager.InputManager)
        {
            //射线检测所有的对象
			GameManager.InputManager.isRaycastAll = true;
            // Returns false for talismans, cards other than the main player's CallCard, invisible
            // objects and unselectable NPCs. Otherwise it returns true, even when no movement
            // follows.
            GameManager.InputManager.onClickObj = delegate(Games.LogicObj.Obj_Char objChar, RaycastHit hit, bool isDouble)
			{
                // While a RoleTouchController exists, the click is reported as handled but nothing
                // else happens: no NPC message and no movement.
                if (null != RoleTouchController.Instance)
                {
                    return true;
                }

                if (objChar != null && objChar.IsTalisman())
                {
                    // 如果点在符袋上，屏蔽掉场景点击
                    return false;
                }
                // The card check needs a main player; with none, a card click falls through to the
                // later steps.
                if (objChar != null && objChar.IsCard() && ObjManager.MainPlayer != null && objChar != ObjManager.MainPlayer.CallCard)
                {
                    // 如果点在身上的卡牌身上，屏蔽掉场景点击
                    return false;
                }
                if (objChar != null && !objChar.IsVisible())
                {
                    return false;
                }

                //如果点击的是NPC，直接发送消息到NPC身上，激活脚本
                if (objChar != null && objChar.IsNpc())
                {
                    // An object that reports IsNpc but does not cast to Obj_NPC is rejected rather
                    // than messaged.
                    Obj_NPC objNPC  = objChar as Obj_NPC;
                    if (null == objNPC)
                    {
                        return false;
                    }

                    if (!objNPC.CanBeSelect)
                    {
                        return false;
                    }

                    //剧情模式下 不可点击采集物
                    if (GameManager.storyManager.StoryMode && GameManager.InputManager.isRaycastAll)
                    {
                        // In story mode, an NPC without a story event cannot be clicked; outside
                        // story mode any selectable NPC can.
                        if (objNPC.GetStoryEvent() == null)
                        {
                            return false;
                        }
                    }
                    // Calls any OnClick method on the object's components with the hit;
                    // DontRequireReceiver keeps an object without one from raising an error.
                    objChar.SendMessage("OnClick", hit, SendMessageOptions.DontRequireReceiver);
                }

                // Every accepted click with a collider also moves the player toward objChar,
                // whether or not it is an NPC.
                if (hit.collider != null)
                {
                    // The follow distance stays -1 unless story mode is on and the player cannot
                    // move normally, in which case it becomes 100.
                    float followDistance = -1.0f;

                    if (ObjManager.MainPlayer != null)
                    {
                        if (!ObjManager.MainPlayer.IsCanOperate_Move() && GameManager.storyManager.StoryMode)
                        {
                            followDistance = 100.0f;
                        }

                        ObjManager.MainPlayer.MoveTo(objChar, followDistance, (int)QuestArithmetic.SourceType.Player);
                    }
                }
				return true;
			};

            //如果点击的是场景中的对象，直接通知场景进行处理
			GameManager.InputManager.onClickScene = OnLeftClickScene;

            //射线检测所有对象没有命中对象，通知场景选择点击场景中的对象或者可移动位置，复杂表现可重载该接口
            GameManager.InputManager.onRaycastAllFailed = delegate(RaycastHit[] hits)
            {
                // Only hits[0] is examined; a null or empty array is ignored.
                if (hits != null)
                {
                    if (hits.Length > 0)
                    {
                        // Misses are acted on only when the first hit carries an Obj_Char; plain
                        // scenery is ignored here.
                        if (null != hits[0].collider && null != hits[0].collider.gameObject.GetComponent<Obj_Char>())
                        {
                            Obj_Char objChar = hits[0].collider.gameObject.GetComponent<Obj_Char>();

                            if (objChar != null && objChar.IsTalisman())
                            {
                                // 如果点在符袋上，屏蔽掉场景点击
                                return;
                            }
                            if (objChar != null && objChar.IsCard() && objChar != ObjManager.MainPlayer.CallCard)
                            {
                                // 如果点在身上的卡牌身上，屏蔽掉场景点击
                                return;
                            }

                            // While the data pool's IsShieldPlayer flag is set, the fallback does
                            // nothing.
                            if (GameManager.PlayerDataPool.IsShieldPlayer)
                            {
                                return;
                            }

                            // Unlike the direct click path, an NPC that fails the cast is not
                            // rejected here; only a selectable-check failure stops it.
                            if (null != objChar && objChar.IsNpc())
                            {
                                Obj_NPC objNPC  = objChar as Obj_NPC;
                                if (null != objNPC)
                                {
                                    if (!objNPC.CanBeSelect)
                                    {
                                        return;
                                    }
                                }
                            }
                            
                            if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsCanOperate_Move())
                            {
                                // Moves to the object's position with 2.0, where a ground click
                                // passes 0.0.
                                ObjManager.MainPlayer.MoveTo(hits[0].collider.gameObject.transform.position, null, 2.0f, (int)QuestArithmetic.SourceType.Player);
                            }
                        }
                    }
                }
            };
        }

        //特殊渐变效果
        if (SwitchEffectMgr.Ins != null)
        {
            // Applies switch effect 1 on every Init when the effect manager exists.
            SwitchEffectMgr.Ins.UseEffect(1);
        }

        //不与相机碰撞
        if (null != m_CullObjOccludeTarget)
        {
            // The occlusion culler keeps collision culling but turns raycast culling off.
            m_CullObjOccludeTarget.cullCollision = true;
            m_CullObjOccludeTarget.cullRaycast = false;
        }
	}

    //点击场景地面的处理
    private bool OnLeftClickScene(RaycastHit hit)
    {
        // Unlike the object handler, ground clicks are refused (false) while a RoleTouchController
        // exists.
        if (null != RoleTouchController.Instance)
        {
            return false;
        }

        //剧情模式下 主角不能移动时不响应
        if (GameManager.storyManager.StoryMode && null != ObjManager.MainPlayer && !ObjManager.MainPlayer.EventMove)
        {
            return false;
        }

        UnityEngine.AI.NavMeshHit navHit;
        // The clicked point must lie within 0.1 units of the NavMesh, in any area (mask -1).
        // Otherwise effect 45 plays at the point and the player stays put.
        if (!UnityEngine.AI.NavMesh.SamplePosition(hit.point, out navHit, 0.1f, -1))
        {
            PlayEffect(45, hit.point, true, -1);
            return false;
        }

        if (null != GameManager.EnvManager && null != GameManager.EnvManager.CurEvnTable)
        {
            // An environment of type 1 uses effect 45, the same marker as an unreachable point.
            // Other types, or a missing environment manager or table, use effect 26.
            if (GameManager.EnvManager.CurEvnTable.EnvirType == 1)
            {
                PlayEffect(45, hit.point, true, -1);
            }
            else
            {
                PlayEffect(26, hit.point, true, -1);
            }
        }
        else
        {
            PlayEffect(26, hit.point, true, -1);
        }

        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsCanOperate_Move())
        {
            ObjManager.MainPlayer.MoveTo(hit.point, null, 0.0f, (int)QuestArithmetic.SourceType.Player);
        }
        // Returns true once the point is on the NavMesh, even if the player could not move.
        return true;
    }

    //进入场景的回调，bSameSceneResource,表示相同资源之间的场景之间的切换
    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);

        //相机默认摄像机朝向
        GameManager.CameraManager.IsDragLock = false;
        
        // In story mode the story manager sets up the scene; otherwise the environment comes from
        // LoginData.user.
        if (null != GameManager.storyManager && GameManager.storyManager.StoryMode)
        {
            GameManager.storyManager.OnEnterScene();
        }
        else
        {
            //如果不是剧情模式 正常显示
            if (null != GameManager.EnvManager)
            {
                // The saved env applies only when it is not -1. Example: saved scene 115, running
                // scene 115, env 3 with DefaultEnv 3 calls SetDefault; env 4 calls Switch(4,
                // true). A different running scene with env 4 also switches; no user or env -1
                // gives the default.
                if (LoginData.user != null && GameManager.RunningScene == LoginData.user.scene && LoginData.user.env != -1)
                {
                    Tab_SceneClass sc = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
                    if (sc != null && sc.DefaultEnv == LoginData.user.env)
                    {
                        GameManager.EnvManager.SetDefault();
                    }
                    else
                    {
                        GameManager.EnvManager.Switch((int)LoginData.user.env, true);
                    }
                }
                else if (LoginData.user != null && LoginData.user.env != -1)
                {
                    GameManager.EnvManager.Switch((int)LoginData.user.env, true);
                }
                else
                {
                    GameManager.EnvManager.SetDefault();
                }
            }
        }       

        // the scene's NPCs of the scene table, as the environment gives them
        RefreshCommonNPC();

        // Runs after the NPCs are refreshed, so the tutorial's NPC lookup can find scene NPCs.
        UpdateTutorialOnEnterScene();
    }

    //离开场景的回调
    public override void OnLeaveScene()
    {
        base.OnLeaveScene();

        // Pairs with RefreshCommonNPC in OnEnterScene, so scene NPCs do not carry over to the next
        // scene.
        RemoveAllSceneCommonNpc();
    }
	
	/// <summary>
	/// 建议只做场景加载时才需要做的事情以及资源的加载
	/// </summary>
	/// <returns></returns>
	public override System.Collections.IEnumerator CustomLoading()
	{
        // Runs only outside story mode, i.e. when returning to the lobby from a story entered from
        // memory or card story.
        if (!GameManager.storyManager.StoryMode)
        {
            if (GameManager.storyManager.Precondition.EnterMode == ENTER_STORY_MODE_SOURCE.STORY_MEMORY || GameManager.storyManager.Precondition.EnterMode == ENTER_STORY_MODE_SOURCE.STORY_MEMORY_MV)
            {
                // The ShowUI callback clears this flag whether or not loading succeeded; the loop
                // yields one frame at a time until then, holding scene loading.
                bool again = true;

                UIManager.ShowUI(UIInfo.StoryMemory, delegate(bool suc, object param)
                {
                    again = false;
                    if (suc)
                    {
                        if (null != StoryMemoryUI.Instance())
                        {
                            // Passes SingleStoryId only for the MV entry mode; plain story memory
                            // passes -1.
                            StoryMemoryUI.Instance().BackFromStory(GameManager.storyManager.Precondition.LastFinishedStoryLine, GameManager.storyManager.Precondition.EnterMode == ENTER_STORY_MODE_SOURCE.STORY_MEMORY_MV ? (int)GameManager.storyManager.Precondition.SingleStoryId : -1);
                        }
                    }
                });

                while (again)
                {
                    yield return null;
                }

                // Cleared only after the UI has opened, so the next entry does not replay this
                // return path.
                GameManager.storyManager.ClearPrecondition();
            }
            else if (GameManager.storyManager.Precondition.EnterMode == ENTER_STORY_MODE_SOURCE.CARD_STORY)
            {
                // bMainCard picks the main or other story view. m_ResumeUI picks reopening the
                // card story controller directly rather than going through the collection root.
                bool bMainCard = StoryTools.IsMainCard(GameManager.PlayerDataPool.m_LastReadStoryCardId);
                if (GameManager.PlayerDataPool.CardThemeData.m_ResumeUI)
                {
                    if (bMainCard)
                        CardStoryController.Show();
                    else
                        CardStoryController.ShowOtherStory();
                }
                else
                {
                    if (bMainCard)
                        CollectionRoot.ShowMainCardStory();
                    else
                        CollectionRoot.ShowOtherCardStory();
                }

                // Waits until the CardStoryController instance exists and neither the Collection
                // nor the CardStoryRoot UI is still loading.
                while ((CardStoryController.Instance == null) || UIManager.IsLoadingUI(UIInfo.Collection) || UIManager.IsLoadingUI(UIInfo.CardStoryRoot))
                {
                    yield return null;
                }

                GameManager.storyManager.ClearPrecondition();
            }
        }
	}

    public override void OnLoadGameUI()
    {
        base.OnLoadGameUI();

        LoadMainUI();
    }

    // 主UI加载
    private void LoadMainUI()
    {
        // The quest ball is shown in every scene kind when the window says it is needed.
        if (QuestBallWindow.IsNeedShow())
        {
            QuestBallWindow.HandleSceneChange();
            UIManager.ShowUI(UIInfo.QuestBall, QuestBallWindow.OnLoadQuestBallFinish);
        }

        // Story scenes get only the StoryStyle UI. Guild rooms get GuildMainRoot, and defender
        // scenes get neither that nor the player and main UI. All non-story scenes get
        // TargetFrame.
        if(IsStoryScene())
        {
            UIManager.ShowUI(UIInfo.StoryStyle, OnLoadStoryModeUIFinish);
        }
        else
        {
            if (IsGuildRoomScene())
            {
                UIManager.ShowUI(UIInfo.GuildMainRoot);
            }
            else if (!IsDefenderScene())
            {
                UIManager.ShowUI(UIInfo.PlayerFrame, OnLoadPlayerFrameUIFinish);
                UIManager.ShowUI(UIInfo.UIMain, OnLoadMainUIFinish);
            }

            UIManager.ShowUI(UIInfo.TargetFrame);
        }

        // OffScrTips opens in every scene kind.
        UIManager.ShowUI(UIInfo.OffScrTips, OnOpenOffScrTips);

        //剧情模式下 如果无法移动 只显示出处
        if (null != GameManager.storyManager && GameManager.storyManager.StoryMode)
        {
            // In story mode the joystick appears only if the story allows movement; outside it
            // always appears.
            if (GameManager.storyManager.CanMove())
            {
                UIManager.ShowUI(UIInfo.JoyStick, OnOpenJoystick);
            }
        }
        else
        {
            UIManager.ShowUI(UIInfo.JoyStick, OnOpenJoystick);   
        }

        // The awakening return runs once, outside story mode, and the flag is then cleared so it
        // is not repeated.
        if (CardAwakeningRootWindow.m_AwakeningRecover && null != GameManager.storyManager && !GameManager.storyManager.StoryMode)
        {
            CardBagController.ReturnCardAwakeningEx();
            CardAwakeningRootWindow.m_AwakeningRecover = false;
        }
    }

    public override void OnCloseGameUI()
    {
        base.OnCloseGameUI();

        CloseMainUI();
    }

    // 关闭主UI
    private void CloseMainUI()
    {
        // Closes a fixed set regardless of which UIs LoadMainUI opened for this scene kind,
        // including QuickIntercourseRoot, which LoadMainUI never opens.
        UIManager.CloseUI(UIInfo.UIMain, false);
        UIManager.CloseUI(UIInfo.OffScrTips, false);
        UIManager.CloseUI(UIInfo.JoyStick, false);
        UIManager.CloseUI(UIInfo.PlayerFrame, false);
        UIManager.CloseUI(UIInfo.QuickIntercourseRoot, false);
        UIManager.CloseUI(UIInfo.QuestBall, false);
        UIManager.CloseUI(UIInfo.TargetFrame, false);
    }

    private void OnLoadMainUIFinish(bool bSuccess, object param)
    {
    }

    private void OnLoadPlayerFrameUIFinish(bool bSuccess, object param)
    {
        // The frame is shown outside story mode and hidden inside it, and only after a successful
        // load.
        if (bSuccess && null != PlayerFrameController.Instance())
        {
            if (!GameManager.storyManager.StoryMode)
            {
                PlayerFrameController.Instance().ShowPlayerFrame(true);
            }
            else
            {
                PlayerFrameController.Instance().ShowPlayerFrame(false);
            }
        }
    }

    private void OnLoadStoryModeUIFinish(bool bSucess, object param)
    {
        // The story-mode view follows the current StoryMode flag, whether or not loading reported
        // success.
        if (null != StoryModeController.Instance() && null != GameManager.storyManager)
        {
            if (GameManager.storyManager.StoryMode)
            {
                StoryModeController.Instance().ShowStoryMode(true);
            }
            else
            {
                StoryModeController.Instance().ShowStoryMode(false);
            }
        }
    }

    private void OnOpenOffScrTips(bool bSuccess, object o)
    {
        if (!bSuccess)
        {
            return;
        }

        if (null == OffScrNpcTipsMgr.Ins)
        {
            return;
        }

        // Gives the tips manager Camera.main, the first enabled camera tagged MainCamera.
        OffScrNpcTipsMgr.Ins.mainCamera = Camera.main;
    }

    private void OnOpenJoystick(bool bSuccess, object o)
    {
        if (!bSuccess || null == JoyStickController.Instance())
        {
            return;
        }

        if (null != GameManager.storyManager && GameManager.storyManager.StoryMode)
        {
            // In story mode the rocker is shown only when the main player has EventMove; outside
            // story mode it is always shown.
            JoyStickController.ShowRocker(null != ObjManager.MainPlayer && ObjManager.MainPlayer.EventMove, false);
        }
        else
        {
            JoyStickController.ShowRocker(true, false);
        }
    }

    /// <summary>
    /// Acts only in scene 115. No tutorial is pending when the group is Invalid and the step is -1.
    /// Only CardLove step 1 is replayed.
    /// </summary>
    public void UpdateTutorialOnEnterScene()
    {
        if (GameManager.RunningScene != 115)
            return;


        if (TutorialRoot.CurTutorialGroUp == Games.GlobeDefine.TutorialGroup.EnterStory)
            TutorialRoot.CurTutorialGroUp = Games.GlobeDefine.TutorialGroup.Invalid;

        if (m_TutorialGroupOnEnterScene == Games.GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnEnterScene == -1)
            return;

        if (m_TutorialGroupOnEnterScene == Games.GlobeDefine.TutorialGroup.CardLove && m_TutorialStepOnEnterScene == 1)
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CardLove, 1);
        }

        m_TutorialGroupOnEnterScene = Games.GlobeDefine.TutorialGroup.Invalid;
        // The group resets to Invalid and the step to 1. Later entries therefore pass the early
        // return but match nothing and show no tutorial.
        m_TutorialStepOnEnterScene = 1;
    }

    //下方引导条被点击时的处理
    public void UpdateTutorialOnTutorialBottomClick()
    {
        //跳转道路鸭
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CardLove, 1))
        {
            // The tutorial is ended first, so it stays ended even when no NPC is found below.
            TutorialRoot.TutorialOver();

            if (null == ObjManager.MainPlayer)
                return;

            Obj_NPC npc = null;
            // NPC 1063 is looked up only in scene 115; in any other scene npc stays null and the
            // method returns.
            if( GameManager.RunningScene == 115)
                npc = ObjManager.GetObjNPCBySceneNPCID(1063);
            if (null == npc)
                return;

            m_TutorialCardLove = true;
            // Walks toward the NPC with the default follow distance of -1, then shows the
            // full-screen mask 6981.
            ObjManager.MainPlayer.MoveTo(npc, -1.0f, (int)QuestArithmetic.SourceType.Player);
            TutorialRoot.ShowMaskWhole(6981);
        }
    }
    #endregion
}
