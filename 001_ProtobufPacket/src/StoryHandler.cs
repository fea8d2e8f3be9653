/*
 * Static client-side handlers for the story protocol. The Req methods check cooldowns and local
 * state, update the player data pool and story manager, then send the matching CG packet; the Ret
 * methods apply GC replies. Entering, advancing and skipping all follow one pattern: copy the
 * current story id and line into LastStep and LastStoryLine, write the new pair into the data
 * pool, then call EnterStoryMode. In offline mode, entry is handled locally and no packet is sent.
 * StoryState is set to 2 when a line ends, 3 on a skip to the end, 4 while leaving and 0 once
 * leaving is confirmed.
 */
using ProtobufPacket;
using Games.LogicObj;

public class StoryHandler
{
    /// <summary>
    /// Returns false when the cooldown manager is missing, the story cooldown is running, or
    /// (online) the line is unavailable. Otherwise it returns true and starts a story cooldown of
    /// 1.
    /// </summary>
    public static bool ReqEnterStory(int nStoryLineIndex, bool bRestart = false, int nStoryId = -1, bool isRecon = false)
    {
        if (null == GameManager.CDManager)
            return false;

        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.STORY))
        {
            //因为Story本身无法传入错误信息,所以需要直接进行错误代码处理
            Games.Utils.CenterNotice(5650);
            return false;
        }

        // 离线情况特殊处理
        if (GameManager.m_bOffLineMode)
        {
            if (GameManager.PlayerDataPool != null && null != GameManager.storyManager)
            {
                // Offline, the line's BeginID becomes the current story id, so entry starts from
                // the line's first step.
                Games.Table.Tab_StoryLine line = Games.Table.TableManager.GetStoryLineByID(nStoryLineIndex, 0);
                if (line != null)
                {       
                    GameManager.storyManager.LastStep = GameManager.PlayerDataPool.m_nStroyID;
                    GameManager.storyManager.LastStoryLine = GameManager.PlayerDataPool.m_nStoryLine;
                    // 设置值
                    GameManager.PlayerDataPool.m_nStroyID = line.BeginID;
                    //开启剧情模式
                    GameManager.PlayerDataPool.m_nStoryLine = nStoryLineIndex;
                    GameManager.storyManager.EnterStoryMode(false, true);   
                }
                
            }
        }
        else
        {
            Games.LogicObj.StoryManager.StoryLineNAReason reason =
                    Games.LogicObj.StoryManager.StoryLineAvailableWithReason(nStoryLineIndex);

            // Any reason other than AVAILABLE shows its text and returns before a packet is sent
            // or the cooldown is set.
            if (reason != Games.LogicObj.StoryManager.StoryLineNAReason.AVAILABLE)
            {
                Games.Utils.CenterNotice(Games.LogicObj.StoryManager.CenterNoticeReasonText(reason, nStoryLineIndex));
                return false;
            }

            CG_ENTER_STORY_PAK pak = new CG_ENTER_STORY_PAK();
            // In this request, cardGuid is always ulong.MaxValue and the story id defaults to -1.
            pak.data.id = nStoryId;
            pak.data.line = nStoryLineIndex;
            pak.data.restart = bRestart;
            pak.data.cardGuid = ulong.MaxValue;

            pak.data.reconnecting = isRecon;
            pak.SendPacket();
        }

        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.STORY, 1);
        return true;
    }

    /// <summary>
    /// Moves to step nStoryID of the line, or ends the line when nStoryID is -1. In both cases it
    /// reports to the server with CG_FINISH_STORY_PAK.
    /// </summary>
    public static void ReqEnterNextStep(int nStoryLineID, int nStoryID)
    {
        if (null == GameManager.CDManager)
            return;

        if (GameManager.PlayerDataPool != null && null != GameManager.storyManager)
        {            
            if (nStoryID == -1)
            {
                // When the line ends and the fade window is not set to auto close, it is closed
                // here. Online, or during the before-login story, the story mode controller's
                // finish mask is also turned on.
                if (StoryFadeInOutController.Instance() != null && !StoryFadeInOutController.Instance().IsAutoClose())
                {
                    UIManager.CloseUI(UIInfo.FadeInOut);
                    if (!GameManager.m_bOffLineMode || BeforeLoginSceneLogic.IsStoryBeforeLogin)
                    {
                        if (null != StoryModeController.Instance())
                        {
                            StoryModeController.Instance().EnableStoryFinishMask = true;
                        }
                    }
                }
            }
            else
            {
                // Same save-then-set order as entering a story: the previous pair is kept before
                // the data pool is overwritten.
                GameManager.storyManager.LastStep = GameManager.PlayerDataPool.m_nStroyID;
                GameManager.storyManager.LastStoryLine = GameManager.PlayerDataPool.m_nStoryLine;
                // 设置值
                GameManager.PlayerDataPool.m_nStroyID = nStoryID;
                GameManager.PlayerDataPool.m_nStoryLine = nStoryLineID;
                GameManager.storyManager.EnterStoryMode(false, false);
            }
        }

        // 进入查找数据则消除一下
        if (GameManager.PlayerDataPool != null && nStoryID == -1)
            GameManager.PlayerDataPool.StoryState = 2;

        // 结束也发送下
        CG_FINISH_STORY_PAK pak = new CG_FINISH_STORY_PAK();
        pak.data.id = nStoryID;
        pak.data.line = nStoryLineID;
        pak.SendPacket();
    }

    public static void RetEnterStory(ProtobufPacket.GC_ENTER_STORY packet)
    {
        if (packet == null)
            return;

        if (null == GameManager.storyManager)
            return;

		// During scene loading, the packet is parked in m_cachePacket with ReloadMainPlayer set,
		// and nothing else is applied yet.
		if(GameManager.LoadingScene)
		{
			GameManager.storyManager.m_cachePacket = packet;
            GameManager.storyManager.ReloadMainPlayer = true;
			return;
		}
		
		// Once loading is over, the cache is cleared before the reply is validated, so even a
		// rejected reply throws away an older cached one.
		GameManager.storyManager.m_cachePacket = null;
        // 没有这个玩家的卡牌信息
        if (packet.ret <= -1)
        {
            return;
        }

        // A negative story id or line leaves the current state untouched.
        if (packet.id <= -1 || packet.line <= -1)
        {
            return;
        }

        // EnterStoryMode gets true as its second argument until
        // StoryModePrecond.FirstLoadingFinished is set.
        if (GameManager.PlayerDataPool != null && null != GameManager.storyManager)
        {
            // 设置值
            GameManager.storyManager.LastStep = GameManager.PlayerDataPool.m_nStroyID;
            GameManager.storyManager.LastStoryLine = GameManager.PlayerDataPool.m_nStoryLine;
            // 设置值
            GameManager.PlayerDataPool.m_nStroyID = packet.id;
            GameManager.PlayerDataPool.m_nStoryLine = packet.line;
            //开启剧情模式
            GameManager.storyManager.EnterStoryMode(false, !GameManager.storyManager.Precondition.FirstLoadingFinished);
        }
    }


    /// <summary>
    /// Sends a leave request at most once per LEAVE_STORY cooldown and sets StoryState to 4 until a
    /// successful reply sets it to 0.
    /// </summary>
    public static void ReqLeaveStory()
    {
        if (null == GameManager.CDManager)
            return;
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.LEAVE_STORY))
        {
            return;
        }
        // 请求离开
        CG_LEAVE_STORY_PAK pak = new CG_LEAVE_STORY_PAK();
        pak.SendPacket();
        GameManager.PlayerDataPool.StoryState = 4;
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.LEAVE_STORY, 1);
    }

    public static void RetLeaveStory(ProtobufPacket.GC_LEAVE_STORY packet)
    {
        if (packet == null)
            return;

        // 没有这个玩家的卡牌信息
        if (packet.ret <= -1)
        {
            return;
        }

        // The awakening-line check runs before m_nStoryLine is reset to -1 below, because it needs
        // the line being left.
        if (GameManager.PlayerDataPool != null && null != GameManager.storyManager)
        {
			// 离开剧情模式
			// 设置印戒选择界面的剧情状态
            if (GameManager.PlayerDataPool.m_nStoryLine != -1 && GameManager.PlayerDataPool.m_nStoryLine == 
                CardAwakeningRootWindow.m_AwakeningStoryLine)
            {
                CardAwakeningRootWindow.m_AwakeningRecover = true;
            }

            GameManager.PlayerDataPool.StoryState = 0;
            GameManager.PlayerDataPool.m_nStroyID = -1;
            GameManager.PlayerDataPool.m_nStoryLine = -1;

            GameManager.storyManager.LeaveStoryMode(packet.sceneId);
        }
    }


    /// <summary>
    /// With fin true, it asks for the end of the line, and locally only the before-login story is
    /// finished. With fin false, it jumps to nStoryID in skip mode. The skip packet is sent either
    /// way, with end set to fin.
    /// </summary>
    public static void ReqSkipTo(int nStoryLineID, int nStoryID, bool fin)
    {
        if (null == GameManager.CDManager)
            return;

        // LastStep and LastStoryLine are saved even when fin is true and the current ids stay the
        // same.
        if (GameManager.PlayerDataPool != null && null != GameManager.storyManager)
        {
            // 设置值
            GameManager.storyManager.LastStep = GameManager.PlayerDataPool.m_nStroyID;
            GameManager.storyManager.LastStoryLine = GameManager.PlayerDataPool.m_nStoryLine;

            // 请求跳到当前剧情线结尾
            if (fin)
            {
                // For fin outside the before-login story, nothing changes locally here.
                if (BeforeLoginSceneLogic.IsStoryBeforeLogin)
                {
                    // 设置值
                    GameManager.PlayerDataPool.m_nStroyID = -1;
                    GameManager.PlayerDataPool.m_nStoryLine = -1;
                    BeforeLoginSceneLogic.FinishStoryBeforeLogin();
                }
                
            }
            else
            {
                GameManager.storyManager.SkipMode = true;
                // 设置值
                GameManager.PlayerDataPool.m_nStroyID = nStoryID;
                GameManager.PlayerDataPool.m_nStoryLine = nStoryLineID;
                GameManager.storyManager.EnterStoryMode(false, false);
            }
        }

        if (fin && GameManager.PlayerDataPool != null)
            GameManager.PlayerDataPool.StoryState = 3;

        // 跳过剧情
        CG_STORY_SKIP_TO_PAK pak = new CG_STORY_SKIP_TO_PAK();
        pak.data.id = nStoryID;
        pak.data.line = nStoryLineID;
        pak.data.end = fin;
        pak.SendPacket();
    }


    /// <summary>
    /// Sends a first-award request for the given story line, with no cooldown or state checks.
    /// </summary>
    public static void ReqStoryAward(int storyline)
    {
        CG_GET_STORY_FIRST_AWARD_PAK pak = new CG_GET_STORY_FIRST_AWARD_PAK();
        pak.data.index = storyline;
        pak.SendPacket();
    }
    
};
