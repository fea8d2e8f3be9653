/*
 * Runs the summoning (card-draw) scene. The player paints a stroke with the painter, and the
 * scene's state steps through the m_DrawcardState constants. SetDrawCardContext picks a playback
 * chain and stores it in playAction. Each step's coroutine calls Play() when it ends, which starts
 * the next step, and InitEffect tears everything down again. In leader/team draws only the leader
 * paints: sampled points go to the server in path packets, and other clients rebuild the path,
 * center and sky through HandleSyncPath. Meteors are built by CreateStatInfo, moved by
 * CalculateStatInfo, slowed by CalculateStatTimeScale and exploded in PlayBombEffect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 召唤场景
/// </summary>
public class JiSiScene : Scene
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy, so it is null before Start runs and after this object
    /// is destroyed.
    /// </summary>
    public static JiSiScene instance;
    public GameObject[] Pos = new GameObject[] { };
    public Vector3 skyEffectOffset = Vector3.zero;
    /// <summary>
    /// Star and explosion objects are tracked here only so InitEffect can destroy any that still
    /// exist.
    /// </summary>
    private List<GameObject> starEffectGos = new List<GameObject>();
    private List<GameObject> bombEffectGos = new List<GameObject>();
    /// <summary>
    /// DownCamera and PlayBombEffect read only element 0, so the first meteor added drives the
    /// camera and the explosion.
    /// </summary>
    public List<MeteorInfo> meteors = new List<MeteorInfo>();
    /// <summary>
    /// Holds coroutines started by AddCoroutine and the PlayAdvance steps. InitEffect and
    /// StopAllCoroutine stop them, but neither removes the entries.
    /// </summary>
    private List<Coroutine> coroutineLs = new List<Coroutine>();
    public Animation cameraAnimation;
    public MeshRenderer skyRender;

    /// <summary>
    /// 画笔
    /// </summary>
    public MeshAndRTTexturePainter painter;
    public MeshAndRTTextureFuse fuse; // 引导线

    public Transform starEndPos;
    public Transform mainPlayerPos;
    public Transform huliPos;

    /// <summary>
    /// Sampled with the meteor's progress along its curve (0 to 1). The value it returns is the
    /// distance added per second in CalculateStatInfo.
    /// </summary>
    public AnimationCurve starSpeedCurve;

    /// <summary>
    /// timeScaleStart and timeScaleEnd are distances from the end of a meteor curve. Slow motion
    /// applies only between them, and only when start is greater than end.
    /// </summary>
    public float timeScaleStart;
    public float timeScaleEnd;
    public AnimationCurve starTimeScaleCurve;

    public bool m_editor;

    public CurveComponent curveCom;

    public ShitouShanduo shitouShanduo;

    public GameObject[] m_backSkys;
    Games.LogicObj.Obj_Player m_MainPlayer;
    Games.LogicObj.Obj_NPC m_huliObj;

    private List<Card> m_NormalCardList = new List<Card>();

    GameObject skyEffect1Go;
    /// <summary>
    /// Counter for PlayAdvance. It is raised before the switch and reset to 0 by InitEffect.
    /// </summary>
    private int m_step = 0;

    public AdvanceCardInfo m_AdvanceInfo;

    public Animation _animtionCom;

    /// <summary>
    /// 抽卡状态
    /// </summary>
    public int m_DrawcardState = 1;
    /// <summary>
    /// 结束状态
    /// </summary>
    public const int m_OverState = 1;
    /// <summary>
    /// 等待玩家操作
    /// </summary>
    public const int m_WaitOperat = 2;
    /// <summary>
    /// 等待发送
    /// </summary>
    public const int m_WaitSendReq = 3;
    /// <summary>
    /// 等待接收数据
    /// </summary>
    public const int m_WaitRecRet = 4;
    /// <summary>
    /// 等待结束
    /// </summary>
    public const int m_WaitOver = 5;

    /// <summary>
    /// Written only by SetDrawCardContext and HandleLeaderTeamFinish.
    /// </summary>
    private Games.GlobeDefine.DrawCardType m_drawCardType = Games.GlobeDefine.DrawCardType.Normal;

    public List<ProtobufPacket._DrawCardMember> m_memberList;

    /// <summary>
    /// 一个游戏回合播放的对应函数
    /// </summary>
    private System.Action playAction;
    /// <summary>
    /// True only after ReadyMultiplayerEffect is called with isLeader, or after
    /// HandleLeaderTeamFinish finds the current user flagged as leader. It decides whether this
    /// client paints locally and sends the path.
    /// </summary>
    private bool m_isLeader = false;

    #region 宇宙特效

    /// <summary>
    /// 背景天空球,换天空功能
    /// </summary>
    private int m_skyIndex = 0;

    public NormalDrawCardShow normalShow;
    public AdvanceSingleDrawCardShow advanceSingleShow;
    public AdvanceComboDrawCardShow advanceComboShow;
    #endregion

    public bool m_IsStoryEvent = false;

    /// <summary>
    /// Once SetPointData has counted this many points, it puts the painter into state 3, which ends
    /// DrawSky's wait.
    /// </summary>
    public int DRAWCARD_MAX_POINT_COUNT = 100;
    /// <summary>
    /// Sampling step used by SamplePointData. A leader sends a batch once this value times
    /// DRAWCARD_POINT_SEND_RATE points are buffered. For example, 2 and 3 send every 6 points,
    /// sampled down to 3 entries.
    /// </summary>
    public int DRAWCARD_POINT_SAMPLE_RARE = 1;
    public int DRAWCARD_POINT_SEND_RATE = 1;

    /// <summary>
    /// Assigning the list also moves the draw state to m_WaitOver.
    /// </summary>
    public System.Collections.Generic.List<Card> NormalCardList
    {
        set
        {
            m_NormalCardList = value;
            this.m_DrawcardState = JiSiScene.m_WaitOver;
        }
        get
        {
            return m_NormalCardList;
        }
    }
    public Games.GlobeDefine.DrawCardType drawCardType { get { return m_drawCardType; } }

    public override Games.GlobeDefine.SCENETYPE GetSceneType()
    {
        return Games.GlobeDefine.SCENETYPE.JISI;
    }

    void Start()
    {
        // The static instance becomes available only here, not at construction.
        instance = this;

        // Clears any old stroke, then binds the painter's mask to the sky material's "_RT" texture
        // so the painted stroke shows on the sky.
        if (painter != null)
        {
            painter.Clear();
            if (skyRender.material != null)
                skyRender.material.SetTexture("_RT", painter.GetMask());
        }

        // Created here, so a CalculateStatTimeScale call before Start finds it null and skips the
        // callbacks.
        SlowMotionAction = new List<System.Action>();
    }

    void OnDestroy()
    {
        instance = null;
    }

    public override void OnEnterScene(bool bSameSceneResource)
    {
        // Scans the current story's events. For each DrawCard-type event whose sound row exists,
        // it marks this as a story event and starts that background music, so several such events
        // start it several times.
        if (null != GameManager.storyManager)
        {
            if ((GameManager.storyManager.CurStory != null) && (GameManager.storyManager.CurStory.EventList != null))
            {
                for (int i = 0; i < GameManager.storyManager.CurStory.EventList.Count; i++)
                {
                    StoryEvent pStoryEvent = GameManager.storyManager.CurStory.EventList[i];

                    if (pStoryEvent != null)
                    {
                        if (pStoryEvent.GetStoryEventType() == Games.GlobeDefine.STORY_EVENT.DrawCard)
                        {
                            Games.Table.Tab_Sounds sound = Games.Table.TableManager.GetSoundsByID(9079, 0);
                            if (sound != null)
                            {
                                m_IsStoryEvent = true;
                                GameManager.SoundManager.PlayBGMusic(9079, sound.FadeOutTime, sound.FadeInTime);
                            }
                        }
                    }
                }
            }
        }


        // The base scene entry runs after the story music is chosen.
        base.OnEnterScene(bSameSceneResource);

        if (painter != null)
        {
            painter.Init();
            // State 3 is the value DrawSky waits for as the end of painting. The scene starts with
            // the painter in that state until DrawSky sets 1.
            painter.m_state = 3;
        }

        CreateMainPlayer();

        m_editor = false;
        // Any draw always starts from the over state after entering the scene.
        m_DrawcardState = m_OverState;
    }

    /// <summary>
    /// 初始化特效
    /// </summary>
    public void InitEffect()
    {
        // Clears the painter hooks so no stale stroke callback fires. SetDrawCardContext calls
        // this method first and only then reassigns the hooks, so that order must be kept.
        if (painter != null)
        {
            painter.OnBegin = null;
            painter.OnBegin2 = null;
        }

        // Stops every tracked coroutine, including an unfinished step chain. The list is left as
        // it is.
        for (int i = 0; i < coroutineLs.Count; i++)
        {
            if (coroutineLs[i] != null)
                StopCoroutine(coroutineLs[i]);
        }

        if (skyEffect1Go != null)
            GameObject.Destroy(skyEffect1Go);

        for (int i = 0; i < starEffectGos.Count; i++)
        {
            if (starEffectGos[i] != null)
                GameObject.Destroy(starEffectGos[i]);
        }
        for (int i = 0; i < bombEffectGos.Count; i++)
        {
            if (bombEffectGos[i] != null)
                GameObject.Destroy(bombEffectGos[i]);
        }

        if (m_MainPlayer != null)
            m_MainPlayer.StopHeadLookAt(false);
        if (m_huliObj != null)
            m_huliObj.StopHeadLookAt(false);

        // Rewinds the camera to the clip's first frame. It enables the state, sets time 0,
        // samples, then disables it, which applies the pose without leaving the clip playing.
        // DownCamera scrubs the same clip this way.
        AnimationState state = cameraAnimation["yw_jisi03_shexiangji01"];
        if (state != null)
        {
            state.enabled = true;
            state.normalizedTime = 0;
            state.weight = 1;
            cameraAnimation.Sample();
            state.enabled = false;
        }

        starEffectGos.Clear();
        bombEffectGos.Clear();
        // Drops both the received leader path and the unsent local buffer, so the next draw starts
        // with no points.
        pointDatas.Clear();
        fuse.Clear();
        painter.Clear();
        meteors.Clear();
        sendPointData.Clear();
        // Reset together with m_DrawcardState, so the next Play() call begins again at the first
        // PlayAdvance step.
        m_step = 0;
        m_DrawcardState = m_OverState;
        m_AdvanceInfo = null;
        m_memberList = null;
        m_isLeader = false;
        // Without this reset, GetCenterPoint would keep returning the previous draw's synchronized
        // center.
        m_pointEnd = false;


        if (normalShow != null)
            normalShow.InitEffect();
        if (advanceSingleShow != null)
            advanceSingleShow.InitEffect();
        if (advanceComboShow != null)
            advanceComboShow.InitEffect();

        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.StopSoundEffect(17000);
            GameManager.SoundManager.StopSoundEffect(17001);
            GameManager.SoundManager.StopSoundEffect(17002);
            GameManager.SoundManager.StopSoundEffect(17003);
        }
        // Restarts the count that caps points per stroke through DRAWCARD_MAX_POINT_COUNT.
        m_curPointCount = 0;

        // Hides every background sky, then shows one chosen at random. Random.Range with ints
        // excludes the upper bound, so 3 skies give index 0, 1 or 2. A follower's HandleSyncPath
        // later replaces this with the leader's index.
        for (int i = 0; i < m_backSkys.Length; i++)
        {
            if (m_backSkys[i] != null)
                m_backSkys[i].SetActive(false);
        }

        if (m_backSkys.Length > 0)
        {
            m_skyIndex = Random.Range(0, m_backSkys.Length);
            if (m_backSkys[m_skyIndex] != null)
                m_backSkys[m_skyIndex].SetActive(true);
        }
    }

    public override void Init()
    {
        base.Init();
    }

    /// <summary>
    /// 加载UI
    /// </summary>
    public override void OnLoadGameUI()
    {
        base.OnLoadGameUI();

        // Opens the draw-card main UI and hides the convenience notice; OnCloseGameUI reverses
        // both.
        UIManager.ShowUI(UIInfo.DrawCardMain);
        ConvenientNoticeController.Close();
    }

    /// <summary>
    /// 关闭UI
    /// </summary>
    public override void OnCloseGameUI()
    {
        base.OnCloseGameUI();

        UIManager.CloseUI(UIInfo.DrawCardMain);
        ConvenientNoticeController.Show();
    }

    public override void OnReconnect()
    {
        base.OnReconnect();
        // Recovery depends on the draw type and state. For single-player types, the over,
        // wait-over and wait-operation states need nothing. Wait-send drops the unsent stroke, and
        // wait-receive closes the draw controller, tells it about the reconnect and resets every
        // effect.
        switch (m_drawCardType)
        {
            case Games.GlobeDefine.DrawCardType.Normal:
            case Games.GlobeDefine.DrawCardType.Advance:
            case Games.GlobeDefine.DrawCardType.Advance_combo:
                {
                    if (m_DrawcardState == JiSiScene.m_OverState || m_DrawcardState == m_WaitOver || m_DrawcardState == m_WaitOperat)
                    {
                        return;
                    }

                    if (m_DrawcardState == m_WaitSendReq)
                    {
                        if (painter != null)
                        {
                            painter.Clear();
                        }
                    }

                    if (m_DrawcardState == m_WaitRecRet)
                    {
                        if (DrawCardController.Instance != null)
                        {
                            DrawCardController.Instance.OnCloseClick();
                            DrawCardController.Instance.OnReconnect();
                        }

                        InitEffect();
                    }
                    break;
                }
            // Leader and team draws flag the shared draw data as reconnected. In the over state
            // they only close the room controller. In any state except wait-over they also reset
            // the effects first.
            case Games.GlobeDefine.DrawCardType.Leader:
            case Games.GlobeDefine.DrawCardType.Team:
                {
                    if (GameManager.PlayerDataPool.DrawCardData != null)
                    {
                        GameManager.PlayerDataPool.DrawCardData.IsReconnect = true;
                    }

                    if (m_DrawcardState == JiSiScene.m_OverState)
                    {
                        if (DrawCardMyRoomWindow.Instance != null)
                        {
                            DrawCardMyRoomWindow.Instance.HandleControllerClose(true);
                        }
                        return;
                    }

                    if (m_DrawcardState != m_WaitOver)
                    {
                        InitEffect();

                        if (DrawCardMyRoomWindow.Instance != null)
                        {
                            DrawCardMyRoomWindow.Instance.HandleControllerClose(true);
                        }
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Empties the pending send buffer and restarts the point cap. It leaves pointDatas, the
    /// received path, alone.
    /// </summary>
    public void ClearPointData()
    {
        if (sendPointData != null)
        {
            sendPointData.Clear();
        }

        m_curPointCount = 0;
    }

    /// <summary>
    /// 设置抽卡操作点
    /// </summary>
    public void SetPointData(PointData data, Vector3 worldPos)
    {
        // Lazily rebuilds the buffer, so the method still works if sendPointData was set to null.
        if (sendPointData == null)
        {
            sendPointData = new List<PointData>();
        }

        // Only the leader of a leader/team draw buffers and sends points. Every other case only
        // counts them toward the cap below.
        if (m_drawCardType == Games.GlobeDefine.DrawCardType.Leader || m_drawCardType == Games.GlobeDefine.DrawCardType.Team)
        {
            if (m_isLeader)
            {
                sendPointData.Add(data);

                // If the painter's path is still shorter than reverseLen, nothing is sent and the
                // buffer keeps growing. It goes out whole on a later call or in DrawSky's End
                // packet.
                if (sendPointData.Count >= DRAWCARD_POINT_SAMPLE_RARE * DRAWCARD_POINT_SEND_RATE)
                {
                    //这条语句确保发送路径时，确保路径上的点已经过滤，抽卡点的连线存在
                    if (painter != null && painter.curPathLen >= painter.reverseLen)
                    {
                        CG_DRAWCARD_SYNC_PATH_PAK pak = new CG_DRAWCARD_SYNC_PATH_PAK();
                        // Normal marks an intermediate batch; DrawSky sends the End packet that
                        // also carries the center.
                        pak.data.PathType = ProtobufPacket.DRAWCARD_PATHTYPE.Normal;
                        pak.data.OperateSet = SamplePointData();
                        // Followers switch to this sky index when HandleSyncPath receives the
                        // packet.
                        pak.data.skyIndex = m_skyIndex;

                        pak.SendPacket();

                        // Cleared only after a send, so no point goes out twice.
                        sendPointData.Clear();
                    }
                }
            }
        }

        // Every call counts, leader or not. With a cap of 100, the 100th point sets painter state
        // 3 and ends the stroke.
        m_curPointCount++;

        if (m_curPointCount >= DRAWCARD_MAX_POINT_COUNT)
        {
            painter.m_state = 3;
        }
    }

    /// <summary>
    /// Takes every Nth buffered point (N = DRAWCARD_POINT_SAMPLE_RARE) and returns an empty list
    /// when N is zero or negative. Example: 7 points with N=3 gives len 2, indexes 0 and 3, and
    /// since 7 &gt; 6 the last point (index 6) is added, 3 entries in all. With 6 points only
    /// indexes 0 and 3 are sent.
    /// </summary>
    public List<ProtobufPacket._DrawCardOperate> SamplePointData()
    {
        List<ProtobufPacket._DrawCardOperate> arr = new List<ProtobufPacket._DrawCardOperate>();

        if (DRAWCARD_POINT_SAMPLE_RARE <= 0)
        {
            return arr;
        }

        int len = Mathf.FloorToInt((float)sendPointData.Count / (float)DRAWCARD_POINT_SAMPLE_RARE);
        int index = 0;
        for (int i = 0; i < len; i++)
        {
            index = i * DRAWCARD_POINT_SAMPLE_RARE;
            // Guards both the index and null entries; a skipped null point still uses up its
            // sampling slot.
            if (index < sendPointData.Count && sendPointData[index] != null)
            {
                PointData data = sendPointData[index];
                if (data == null)
                {
                    continue;
                }

                arr.Add(new ProtobufPacket._DrawCardOperate()
                {
                    XPos = data.pos.x,
                    YPos = data.pos.y,
                    Time = data.time,

                    worldXPos = data.worldPos.x,
                    worldYPos = data.worldPos.y,
                    worldZPos = data.worldPos.z
                });
            }
        }

        //最后一个点必须发送
        if (sendPointData.Count > len * DRAWCARD_POINT_SAMPLE_RARE)
        {
            PointData data = sendPointData[sendPointData.Count - 1];
            if (data != null)
            {
                arr.Add(new ProtobufPacket._DrawCardOperate()
                {
                    XPos = data.pos.x,
                    YPos = data.pos.y,
                    Time = data.time,

                    worldXPos = data.worldPos.x,
                    worldYPos = data.worldPos.y,
                    worldZPos = data.worldPos.z
                });
            }
        }

        return arr;
    }

    /// <summary>
    /// 画笔走完后的主点
    /// </summary>
    private Vector3 m_center = Vector3.zero;
    /// <summary>
    /// 是否已经得到中点（联动抽卡，那么其他玩家需要中点进行位置对齐）
    /// </summary>
    [HideInInspector]
    public bool m_pointEnd;

    /// <summary>
    /// Always returns true. After a synchronized end it returns the stored center. Otherwise it
    /// takes the painter's world center and pushes it along the camera-to-center ray by
    /// skyEffectOffset.z. With no painter or camera it returns Vector3.zero.
    /// </summary>
    public bool GetCenterPoint(out Vector3 pos)
    {
        pos = Vector3.zero;

        if (m_pointEnd)
        {
            pos = m_center;
        }
        else if (painter != null && painter.sceneCamera != null)
        {
            pos = painter.GetWorldCenter();
            Vector3 dir = (pos - painter.sceneCamera.transform.position).normalized;
            pos += dir * skyEffectOffset.z;
        }

        return true;
    }

    /// <summary>
    /// Tracks the coroutine so InitEffect and StopAllCoroutine can stop it.
    /// </summary>
    public void AddCoroutine(IEnumerator cor)
    {
        coroutineLs.Add(StartCoroutine(cor));
    }

    public void StopAllCoroutine()
    {
        if (coroutineLs != null && coroutineLs.Count > 0)
        {
            for (int i = 0; i < coroutineLs.Count; i++)
            {
                Coroutine cor = coroutineLs[i];
                if (cor != null)
                    StopCoroutine(cor);
            }
        }
    }

    /// <summary>
    /// Runs the current chain's next step. Every step coroutine ends by calling this, which is how
    /// the chain moves forward.
    /// </summary>
    private void Play()
    {
        if (playAction != null)
            playAction();
    }

    /// <summary>
    /// Default chain, used when SetDrawCardContext picks no show object. Steps run in order: paint,
    /// sky effect, camera down, then result UI. Calls after step 4 do nothing until InitEffect
    /// resets m_step.
    /// </summary>
    private void PlayAdvance()
    {
        m_step++;
        switch (m_step)
        {
            case 1://首先执行画面
                coroutineLs.Add(StartCoroutine(DrawSky()));
                break;
            case 2://宇宙流星出现
                coroutineLs.Add(StartCoroutine(PlaySkyEffect1()));
                break;
            case 3://镜头向下
                coroutineLs.Add(StartCoroutine(DownCamera()));
                break;
            case 4://UI界面的显示 
                coroutineLs.Add(StartCoroutine(ShowUI()));
                break;
        }
    }
    public System.Collections.IEnumerator DrawSky()
    {
        if (painter != null)
        {
            // Normal, Advance, Advance_combo, the UPWeight types and the leader paint locally.
            // Followers in leader/team draws take the else branch and replay the leader's path.
            if ((m_drawCardType == Games.GlobeDefine.DrawCardType.Normal ||
                m_drawCardType == Games.GlobeDefine.DrawCardType.Advance ||
                m_drawCardType == Games.GlobeDefine.DrawCardType.Advance_combo ||
                m_isLeader) ||
                m_drawCardType == Games.GlobeDefine.DrawCardType.UPWeightSingle ||
                m_drawCardType == Games.GlobeDefine.DrawCardType.UPWeightCombo)
            {
                // State 1 starts painting, and the loop waits each frame until something sets
                // state 3, such as the point cap in SetPointData.
                painter.m_state = 1;

                while (painter.m_state != 3)
                {
                    yield return new WaitForEndOfFrame();
                }
                if (m_drawCardType == Games.GlobeDefine.DrawCardType.Leader || m_drawCardType == Games.GlobeDefine.DrawCardType.Team)
                {
                    CG_DRAWCARD_SYNC_PATH_PAK pak = new CG_DRAWCARD_SYNC_PATH_PAK();
                    pak.data.PathType = ProtobufPacket.DRAWCARD_PATHTYPE.End;
                    // Called before HandleSyncPath has set m_pointEnd, so the center is computed
                    // from the painter, not read back.
                    GetCenterPoint(out m_center);
                    pak.data.CenterXPos = m_center.x;
                    pak.data.CenterYPos = m_center.y;
                    pak.data.CenterZPos = m_center.z;
                    // Sends the buffered points that were not yet sent, together with the End
                    // marker and the center, then clears the buffer.
                    pak.data.OperateSet = SamplePointData();
                    pak.SendPacket();
                    sendPointData.Clear();



                    if (DrawCardMyRoomWindow.Instance != null)
                    {
                        DrawCardMyRoomWindow.Instance.EnterLeader(null, m_center);
                    }

                    // The leader now waits for the server's result.
                    m_DrawcardState = JiSiScene.m_WaitRecRet;
                }

                if (OnDrawSkyOver != null)
                {
                    OnDrawSkyOver();
                }

                if (DrawCardController.Instance != null)
                {
                    DrawCardController.Instance.HandleDrawCardOperateGo();

                    DrawCardController.Instance.CloseAugurWindow();
                }
            }
            else
            {
                // A follower waits for the result while painter.Play(this) replays the received
                // path.
                m_DrawcardState = JiSiScene.m_WaitRecRet;
                yield return painter.Play(this);
            }
        }
        Play();
        yield break;
    }

    public System.Action OnDrawSkyOver;
    public System.Action OnCameraUpOver;

    public System.Collections.IEnumerator DownCamera()
    {
        // When a meteor exists, this scrubs the camera clip to the first meteor's progress every
        // frame, so the camera follows its flight. CalculateStatInfo clamps progress to exactly 1
        // at the curve end, and PlayBombEffect sets 1 as well, which ends the loop. Without
        // meteors the clip plays normally and the coroutine waits its length.
        AnimationState state = cameraAnimation["yw_jisi03_shexiangji01"];
        if (state != null)
        {
            if (meteors.Count > 0 && meteors[0] != null)
            {
                MeteorInfo meteor = meteors[0];
                while (meteor.rate <= 1)
                {
                    state.enabled = true;
                    state.normalizedTime = meteors[0].rate;
                    state.weight = 1;
                    cameraAnimation.Sample();
                    state.enabled = false;

                    if (meteor.rate == 1)
                        break;

                    yield return new WaitForEndOfFrame();
                }
            }
            else
            {
                cameraAnimation.Play("yw_jisi03_shexiangji01");
                yield return new WaitForSeconds(state.length);
            }
        }

        Play();
        yield break;
    }

    public System.Collections.IEnumerator PlaySkyEffect1()
    {

        // Types that need a server result, and the leader, wait here until m_AdvanceInfo (set by
        // PlayAdvanceEffectRemain) or m_memberList (set by HandleLeaderTeamFinish) arrives. The
        // wait also ends if the painter or the draw controller is gone.
        if (m_drawCardType == Games.GlobeDefine.DrawCardType.Advance || m_drawCardType == Games.GlobeDefine.DrawCardType.Advance_combo || m_drawCardType == Games.GlobeDefine.DrawCardType.UPWeightCombo || m_drawCardType == Games.GlobeDefine.DrawCardType.UPWeightSingle || m_isLeader)
        {
            while (m_AdvanceInfo == null && m_memberList == null && painter != null && DrawCardController.Instance != null)
            {
                // While waiting, a draw closed by the game config, or an UP event past its end
                // time, shows a message box that returns to the main lobby. It also stops the
                // tracked coroutines.
                if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsDrawCardOpen)
                {
                    MessageBoxController.OpenOK(StrDictionary.GetDicByID(5492), string.Empty, delegate ()
                    {
                        GameManager.EnterMainLobby();
                    });
                    StopAllCoroutine();
                    yield return new WaitForEndOfFrame();
                }
                if (m_drawCardType == Games.GlobeDefine.DrawCardType.UPWeightCombo || m_drawCardType == Games.GlobeDefine.DrawCardType.UPWeightSingle)
                {
                    if (Games.Utils.GetServerDateTime() >= Games.Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.DrawCardAdvanceUpEndTime))
                    {
                        MessageBoxController.OpenOK(StrDictionary.GetDicByID(5492), string.Empty, delegate ()
                        {
                            GameManager.EnterMainLobby();
                        });
                        StopAllCoroutine();
                        yield return new WaitForEndOfFrame();
                    }
                }
                yield return new WaitForEndOfFrame();
            }
        }

        // Combo types turn on the controller's jump-combo state before the effect plays.
        if (m_drawCardType == Games.GlobeDefine.DrawCardType.Advance_combo || m_drawCardType == Games.GlobeDefine.DrawCardType.UPWeightCombo)
        {
            if (DrawCardController.Instance != null)
            {
                DrawCardController.Instance.SetJumpComboState(true);
            }
        }

        if (fuse != null && painter != null)
        {
            // Waits for the guide line to play along the painter's UV points before the gathering
            // effect starts.
            yield return StartCoroutine(fuse.Play(painter.uvPointLs));
        }

        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.StopSoundEffect(17000);
            GameManager.SoundManager.PlaySoundEffect(17001);
        }

        Vector3 centerPos;
        if (GetCenterPoint(out centerPos))
        {
            // Spawns the gathering effect at the center and turns it to face the camera, then
            // waits the timeline's full length before moving to the next step.
            skyEffect1Go = PlayEffect("e_ck_huiji", Vector3.zero, -1f);
            if (skyEffect1Go != null)
            {
                EffectTimeLine etl = skyEffect1Go.GetComponentInChildren<EffectTimeLine>();
                if (painter != null && painter.sceneCamera != null )
                {
                    skyEffect1Go.transform.forward = -painter.sceneCamera.transform.forward;
                }
                skyEffect1Go.transform.position = centerPos;

                if (etl != null)
                {
                    etl.Init();
                    etl.Play();
                    yield return new WaitForSeconds(etl.m_allTime);
                }
            }

        }
        Play();
        yield break;
    }

    public void AddMeteor(MeteorInfo meteor)
    {
        meteors.Add(meteor);
    }
    public void AddStar(GameObject star)
    {
        starEffectGos.Add(star);
    }
    /// <summary>
    /// Lets a star drop out of InitEffect's cleanup list, so it is no longer destroyed there.
    /// </summary>
    public void RemoveStar(GameObject star)
    {
        starEffectGos.Remove(star);
    }
    public void AddBomb(GameObject bomb)
    {
        bombEffectGos.Add(bomb);
    }

    /// <summary>
    /// 创建陨石信息
    /// </summary>
    /// <param name="rare">陨石稀有度（爆炸特效用）</param>
    /// <param name="offset">偏移</param>
    /// <param name="waited">当前等待时间</param>
    public bool CreateStatInfo(int rare, Vector3 offset, ref float waited, out MeteorInfo info)
    {
        info = null;
        Vector3 starPos;
        // Builds a basis facing the camera: dir runs from the camera to the center, v1 is the
        // camera's right, and v2 = dir × v1 is perpendicular to both. offset.x moves along v1 and
        // offset.y along v2. The start then moves 2·skyEffectOffset.z toward the camera, which
        // nets one z toward the camera from the painter's own center when GetCenterPoint computed
        // it.
        if (GetCenterPoint(out starPos))
        {
            if (painter != null && painter.sceneCamera != null)
            {
                Vector3 dir = (starPos - painter.sceneCamera.transform.position).normalized;
                Vector3 v1 = painter.sceneCamera.transform.right;
                Vector3 v2 = Vector3.Cross(dir, v1);

                Vector3 effectOffset = v1 * offset.x + v2 * offset.y;
                starPos += effectOffset + dir * -skyEffectOffset.z * 2;

                // Needs at least four non-null transforms in curveCom.tfLs. Otherwise it returns
                // false with info left null.
                if (curveCom.tfLs != null && curveCom.tfLs.Count > 3 && curveCom.tfLs[0] != null && curveCom.tfLs[1] != null && curveCom.tfLs[2] != null && curveCom.tfLs[3] != null)
                {
                    // The control point lies halfway from the start to the landing point. For
                    // start (0,0,0) and p2 (0,0,10), reverseDir has length 10, dir2 is 5 along it,
                    // and p1 is (0,0,5).
                    Vector3 p2 = curveCom.tfLs[2].position + effectOffset;

                    //获取落点相反方向
                    Vector3 reverseDir = p2 - starPos;
                    //归一化得单位向量
                    Vector3 normalDir = Vector3.Normalize(reverseDir);
                    //按着长度倍数放大，得出一个向量
                    Vector3 dir2 = normalDir * (reverseDir.magnitude / 2f);
                    //用落点减去该向量，获得控制点
                    Vector3 p1 = p2 - dir2;

                    Vector3 p3 = curveCom.tfLs[3].position + effectOffset;

                    // Each tangent is a transform's forward (normalDir for p1) scaled by its
                    // lossyScale.z, so a scene transform's z scale sets how strongly the curve
                    // bends there.
                    Curve curve = new Curve();
                    curve.Calculate(new List<CurvePoint>()
                    {
                        new CurvePoint(starPos, curveCom.tfLs[0].forward * curveCom.tfLs[0].lossyScale.z),
                        new CurvePoint(p1, normalDir * curveCom.tfLs[1].lossyScale.z),
                        new CurvePoint(p2, curveCom.tfLs[2].forward * curveCom.tfLs[2].lossyScale.z),
                        new CurvePoint(p3, curveCom.tfLs[3].forward * curveCom.tfLs[3].lossyScale.z),
                    });

                    // Delays add up across calls through waited. With waited 0 and delays 0.3 then
                    // 0.25, the meteors get delays 0.3 and 0.55, and waited ends at 0.55.
                    float delay = UnityEngine.Random.Range(starMinInterval, starMaxInterval);
                    info = new MeteorInfo { startPos = starPos, len = 0, curve = curve, bombOver = false, rare = rare, delay = delay + waited };
                    waited += delay;
                    return true;
                }
            }
        }

        return false;
    }


    /// <summary>
    /// 计算每帧对应陨石和流星的逻辑信息
    /// </summary>
    public void CalculateStatInfo(Transform star, MeteorInfo info, float curveLen)
    {
        Transform tempe = star;
        // A null star, info or curve leaves the meteor untouched.
        if (null == tempe || info == null || info.curve == null)
            return;

        float rate = 0f;
        // Progress is clamped to 1 before sampling the speed curve. For example, curveLen 20, len
        // 5 gives 0.25; if the curve gives 40 there and deltaTime is 0.02, len becomes 5.8 and
        // rate 0.29. len is clamped to curveLen, so rate reaches exactly 1.
        if (curveLen > 0)
        {
            float curCurveRate = Mathf.Min(1.0f, info.len / curveLen);
            info.len += Time.deltaTime * starSpeedCurve.Evaluate(curCurveRate);
            info.len = Mathf.Min(info.len, curveLen);
            tempe.position = info.curve.GetPoint(info.len, out rate);
            tempe.forward = info.curve.GetDir(info.len);
            info.rate = info.len / curveLen;
        }
        else
        {
            // A zero or negative curve length marks the meteor finished without moving it.
            info.rate = 1;
        }
    }

    /// <summary>
    /// 陨石飞行速度改变
    /// </summary>
    public void CalculateStatTimeScale(MeteorInfo info, float bombDistance)
    {
        // Resets the time scale to 1 on every call. Slowing applies only when start > end,
        // bombDistance ≤ timeScaleEnd, and len lies in [L−start, L−end). For example, with L 100,
        // start 30, end 10 and len 80: (80−70)/20 = 0.5, the curve is read at 0.5, and the result
        // is clamped to [0.1, 100].
        Time.timeScale = 1f;
        if (info.curve == null)
        {
            return;
        }

        if (timeScaleStart <= timeScaleEnd)
        {
            return;
        }

        if (timeScaleEnd < bombDistance)
        {
            return;
        }

        float borderDistance = info.curve.GetCurveLen();
        if (info.len >= info.curve.GetCurveLen() - timeScaleEnd)
        {
            return;
        }
        if (info.len < info.curve.GetCurveLen() - timeScaleStart)
        {
            return;
        }

        float curve = (info.len - (info.curve.GetCurveLen() - timeScaleStart)) / (timeScaleStart - timeScaleEnd);
        Time.timeScale = Mathf.Clamp(starTimeScaleCurve.Evaluate(curve), 0.1f, 100);

        // Queued slow-motion callbacks run the first time slowing applies, and each one is removed
        // after it runs.
        if (SlowMotionAction != null)
        {
            for (int i = 0; i < SlowMotionAction.Count; i++)
            {
                System.Action item = SlowMotionAction[i];
                if (item != null)
                {
                    item();
                    SlowMotionAction[i] = null;
                    SlowMotionAction.Remove(item);
                }
            }
        }
    }

    public System.Collections.IEnumerator ShowUI()
    {
        // With no draw controller it ends at once, without calling InitEffect.
        if (DrawCardController.Instance == null)
        {
            yield break;
        }

        switch (m_drawCardType)
        {
            case Games.GlobeDefine.DrawCardType.Advance:
            case Games.GlobeDefine.DrawCardType.UPWeightSingle:
                {
                    if (m_AdvanceInfo != null)
                    {
                        //星辉石
                        System.Action callBack = delegate ()
                        {
                            DrawCardController.Instance.OnAdvanceEffectOver(new DrawCardRingStoneItem.State[] { }, new DrawCardRingStoneItem.State[] { }, 0);
                        };
                        // ShowAugur returns false for id −1, a missing table row or no controller.
                        // In that case the result callback runs here directly instead of after the
                        // augur effect.
                        if (!(ShowAugur(m_AdvanceInfo.showAugur, callBack)) && callBack != null)
                        {
                            callBack();
                        }

                        // Waits until either result window exists. When it is the advance window,
                        // it also waits that window's UI delay.
                        while(RoleDisplayController.Instance == null && DrawCardAdvanceWindow.Instance == null)
                            yield return new WaitForEndOfFrame();

                        if (DrawCardAdvanceWindow.Instance != null)
                            yield return new WaitForSeconds(DrawCardAdvanceWindow.Instance.m_uiDelayTime);
                    }
                    break;
                }
            case Games.GlobeDefine.DrawCardType.Advance_combo:
            case Games.GlobeDefine.DrawCardType.UPWeightCombo:
                {
                    if (m_AdvanceInfo != null)
                    {
                        //组合抽奖
                        System.Action callBack = delegate ()
                        {
                            DrawCardController.Instance.HandleCloseAdvanceEffect();
                            DrawCardController.Instance.HandleDrawCardFinish_AdvanceCombo(m_AdvanceInfo.cards);
                        };
                        if (!(ShowAugur(m_AdvanceInfo.showAugur, callBack)) && callBack != null)
                        {
                            callBack();
                        }

                        // The combo result waits for the combo window, then one more frame.
                        while (DrawCardComboWindow.Instance == null)
                        {
                            yield return new WaitForEndOfFrame();
                        }

                        yield return new WaitForEndOfFrame();
                    }
                    break;
                }
            case Games.GlobeDefine.DrawCardType.Leader:
                {
                    // Leader and team results go straight to the controller, each with empty stone
                    // state arrays, and then wait for their own window.
                    DrawCardController.Instance.OnShowLeaderTeamCardModelOver(new DrawCardRingStoneItem.State[] { }, new DrawCardRingStoneItem.State[] { }, 0);

                    while (RoleDisplayController.Instance == null && DrawCardAdvanceWindow.Instance == null)
                        yield return new WaitForEndOfFrame();
                    break;
                }
            case Games.GlobeDefine.DrawCardType.Team:
                {
                    DrawCardController.Instance.OnShowLeaderTeamCardModelOver(new DrawCardRingStoneItem.State[] { }, new DrawCardRingStoneItem.State[] { }, 0);
                    while (DrawCardTeamWindow.Instance == null)
                        yield return new WaitForEndOfFrame();
                    break;
                }
            default:
                {
                    break;
                }
        }

        // Every path that reaches here resets the scene's effects, which ends the draw.
        InitEffect();
        yield break;
    }

    /// <summary>
    /// 播放陨石爆炸特效
    /// </summary>
    public System.Collections.IEnumerator PlayBombEffect()
    {
        // Registers the camera shake and restarts it for this explosion.
        if (shake != null)
        {
            shakeGroup.AddShake(shake);
            shake.Reset();
        }

        if (meteors.Count > 0 && meteors[0] != null)
        {
            MeteorInfo meteor = meteors[0];

            // The explosion is for the first meteor only. Its effect name ends with the meteor's
            // rarity number, and it is placed at that meteor's current point on its curve.
            GameObject bombEffectGo = PlayEffect("e_ck_hit_" + meteor.rare, Vector3.zero, -1f);
            if (bombEffectGo != null)
            {
                if (GameManager.SoundManager != null)
                {
                    GameManager.SoundManager.PlaySoundEffect(17003);
                }

                AddBomb(bombEffectGo);
                if (meteor.curve != null)
                {
                    float rate = 0f;
                    bombEffectGo.transform.position = meteor.curve.GetPoint(meteor.len, out rate);
                }

                EffectTimeLine etl = bombEffectGo.GetComponentInChildren<EffectTimeLine>();
                float duration = 0;
                if (etl != null)
                {
                    etl.Init();
                    etl.Play();
                    duration = etl.m_allTime;
                }

                float waitTime = 0;
                // Counts the effect timeline down frame by frame and updates the shake. Once
                // m_whiteSceneTime has passed (3.5 s by default), every meteor is set to rate 1
                // and bombOver on each frame. With a 5 s timeline that is the last 1.5 s. Without
                // a timeline, duration is 0 and the loop is skipped.
                while (duration > 0)
                {
                    if (shake != null)
                    {
                        shakeGroup.UpdateShake(GameManager.CameraManager.CameraTransform);
                    }
                    duration -= Time.deltaTime;
                    waitTime += Time.deltaTime;
                    if (waitTime >= m_whiteSceneTime)
                    {
                        for (int j = 0; j < meteors.Count; j += 1)
                        {
                            if (meteors[j] != null)
                            {
                                meteors[j].rate = 1f;
                                meteors[j].bombOver = true;
                            }
                        }
                    }
                    yield return new WaitForEndOfFrame();
                }

                if (shake != null)
                {
                    shakeGroup.StopShake(shake);
                }
            }
            // The first meteor is marked done even when its effect failed to spawn.
            meteors[0].bombOver = true;
        }

        Play();
    }

    /// <summary>
    /// 准备高级抽卡效果
    /// </summary>
    public void ReadyAdvanceEffect(Games.GlobeDefine.DrawCardType drawCardType)
    {

        // Sets up the chain, and Play starts its first step at once, usually the painting; the
        // state then switches to wait-operation.
        SetDrawCardContext(drawCardType);

        Play();

        m_DrawcardState = JiSiScene.m_WaitOperat;

    }
    /// <summary>
    /// 准备组合抽卡奖效果
    /// </summary>
    public void ReadyMultiplayerEffect(Games.GlobeDefine.DrawCardType drawCardType, bool isLeader)
    {
        SetDrawCardContext(drawCardType);
        // Must come after SetDrawCardContext, which resets m_isLeader to false.
        m_isLeader = isLeader;
        m_pointEnd = false;

        Play();

        m_DrawcardState = JiSiScene.m_WaitOperat;

        // Only the leader of a team/leader draw is shown the drawing tips.
        if (drawCardType == Games.GlobeDefine.DrawCardType.Team ||
                   drawCardType == Games.GlobeDefine.DrawCardType.Leader)
        {
            if (DrawCardController.Instance != null && m_isLeader)
                DrawCardController.Instance.SetDrawCardShowTipsState(true);
        }

    }

    void SetDrawCardContext(Games.GlobeDefine.DrawCardType drawCardType)
    {
        // Resets everything first, then defaults the chain to PlayAdvance. Normal falls back to
        // that default when normalShow is unset.
        InitEffect();
        playAction = this.PlayAdvance;

        if (drawCardType == Games.GlobeDefine.DrawCardType.Normal && normalShow != null)
        {
            playAction = normalShow.Play;
        }
        else if (drawCardType == Games.GlobeDefine.DrawCardType.Advance || drawCardType == Games.GlobeDefine.DrawCardType.UPWeightSingle && advanceSingleShow != null)
        {
            playAction = advanceSingleShow.PlayAdvance;
        }
        else if (drawCardType == Games.GlobeDefine.DrawCardType.Advance_combo || drawCardType == Games.GlobeDefine.DrawCardType.Leader || drawCardType == Games.GlobeDefine.DrawCardType.Team || drawCardType == Games.GlobeDefine.DrawCardType.UPWeightCombo && advanceComboShow != null)
        {
            // The combo show is told the exact type, since one show serves combo, leader and team
            // draws.
            advanceComboShow.drawCardType = drawCardType;
            playAction = advanceComboShow.PlayAdvance;
        }

        // Hooks the painter's two operation events for this draw.
        painter.OnBegin = this.OnOperationBegion;
        painter.OnBegin2 = this.OnOperationBegion2;

        m_isLeader = false;

        m_drawCardType = drawCardType;

        m_pointEnd = false;
    }

    public void PlayAdvanceEffectRemain(AdvanceCardInfo card)
    {
        // Storing the result ends PlaySkyEffect1's wait loop.
        m_AdvanceInfo = card;

        m_DrawcardState = m_WaitOver;

    }

    public void HandleStarFallOver(int index)
    {
    }

    public void HandleCloseDrawCardEffect()
    {
    }

    public void HandleLeaderTeamFinish(System.Collections.Generic.List<ProtobufPacket._DrawCardMember> memberList, Games.GlobeDefine.DrawCardType drawCardType, ProtobufPacket.GC_DRAWCARD_FINISH packet)
    {
        // Storing the member list ends PlaySkyEffect1's wait loop. The user becomes leader only
        // when the entry with their guid is flagged IsLeader. Null entries and entries whose Guid
        // is ulong.MaxValue are skipped.
        m_drawCardType = drawCardType;
        m_memberList = memberList;
        m_isLeader = false;
        if (m_memberList != null && LoginData.user != null)
        {
            for (int i = 0; i < m_memberList.Count; i++)
            {
                if (m_memberList[i] == null)
                {
                    continue;
                }

                ProtobufPacket._DrawCardMember drawcardMember = null;

                if (m_memberList[i].Guid != ulong.MaxValue)
                {
                    drawcardMember = m_memberList[i];
                }

                if (drawcardMember == null)
                {
                    continue;
                }

                if (drawcardMember.Guid == LoginData.user.guid)
                {
                    if (drawcardMember.IsLeader)
                    {
                        m_isLeader = true;
                        break;
                    }
                }
            }
        }


        m_DrawcardState = JiSiScene.m_WaitOver;
    }

    /// <summary>
    /// 抽卡点集合
    /// </summary>
    [HideInInspector]
    public List<PointData> pointDatas = new List<PointData>();
    public void HandleSyncPath(ProtobufPacket.GC_DRAWCARD_SYNC_PATH_RET packet)
    {
        if (packet == null)
        {
            return;
        }

        // Start clears the earlier path. End stores the leader's center, marks it final for
        // GetCenterPoint, and seeds UnityEngine.Random with the packet's seed, so later Random
        // calls such as CreateStatInfo's delays draw from that seed.
        switch (packet.PathType)
        {
            case ProtobufPacket.DRAWCARD_PATHTYPE.Start:
                //开始时先清除之前留下的足迹
                pointDatas.Clear();
                break;
            case ProtobufPacket.DRAWCARD_PATHTYPE.End:
                m_pointEnd = true;
                m_center = new Vector3(packet.CenterXPos, packet.CenterYPos, packet.CenterZPos);
                Random.InitState(packet.ramdomSeed);
                break;
        }

        // Every packet except End carries a sky index, and only that sky is left active.
        if (packet.PathType != ProtobufPacket.DRAWCARD_PATHTYPE.End)
        {
            m_skyIndex = (int)packet.skyIndex;
            for (int i = 0; i < m_backSkys.Length; i++)
            {
                if (m_backSkys[i] == null)
                {
                    continue;
                }

                if (i == m_skyIndex)
                {
                    m_backSkys[i].SetActive(true);
                }
                else
                {
                    m_backSkys[i].SetActive(false);
                }
            }
        }

        // Points from every packet type, End included, are appended in order.
        for (int i = 0; i < packet.OperateSet.Count; i++)
        {
            if (packet.OperateSet[i] == null)
            {
                continue;
            }

            pointDatas.Add(
                new PointData()
                {
                    pos = new Vector2(packet.OperateSet[i].XPos, packet.OperateSet[i].YPos),
                    time = packet.OperateSet[i].Time,
                    worldPos = new Vector3(packet.OperateSet[i].worldXPos, packet.OperateSet[i].worldYPos, packet.OperateSet[i].worldZPos)
                }
                );
        }
    }

    /// <summary>
    /// Collects active shakes; PlayBombEffect adds, updates and stops them on the main camera.
    /// </summary>
    private ShakeGroup shakeGroup = new ShakeGroup();

    void CreateMainPlayer()
    {
    }

    /// <summary>
    /// 活动抽奖操作开始
    /// </summary>
    void OnOperationBegion()
    {
        // Runs when the painter raises OnBegin, which tells the controller the drawing has
        // started.
        if (DrawCardController.Instance != null)
            DrawCardController.Instance.HandleDrawCardOperateGo();
    }
    /// <summary>
    /// 活动抽卡第一步操作完成
    /// </summary>
    void OnOperationBegion2()
    {
        // Runs when the painter raises OnBegin2. Single-player types ask the controller for their
        // result and move to wait-receive. Leader and team draws stay in wait-send, which
        // OnReconnect handles by clearing the stroke.
        m_DrawcardState = JiSiScene.m_WaitSendReq;

        if (painter != null)
        {
            if (DrawCardController.Instance != null)
            {
                if (m_drawCardType == Games.GlobeDefine.DrawCardType.Advance || m_drawCardType == Games.GlobeDefine.DrawCardType.Advance_combo || m_drawCardType == Games.GlobeDefine.DrawCardType.UPWeightSingle || m_drawCardType == Games.GlobeDefine.DrawCardType.UPWeightCombo)
                {
                    DrawCardController.Instance.OnAdvanceEffectPart();


                    m_DrawcardState = m_WaitRecRet;
                }
                else if (m_drawCardType == Games.GlobeDefine.DrawCardType.Normal)
                {
                    DrawCardController.Instance.OnNormalEffectPart();
                    m_DrawcardState = JiSiScene.m_WaitRecRet;
                }
            }
        }
    }

    public override bool ShouldEnablePostEffect(ImageEffectBase effect)
    {
        // Color correction is always off in this scene; other effects follow the base scene's
        // rule.
        if (effect is ColorCorrection)
        {
            return false;
        }
        return base.ShouldEnablePostEffect(effect);
    }

    bool ShowAugur(int angurId, System.Action callBack)
    {
        // Returns true only when a valid augur id has a table row and the controller exists. The
        // callback then belongs to the augur effect.
        if (angurId != -1)
        {
            Games.Table.Tab_Augur tabAgur = Games.Table.TableManager.GetAugurByID(angurId, 0);
            if (tabAgur != null)
            {
                if (DrawCardController.Instance != null)
                {
                    DrawCardController.Instance.ShowAugurEffect(callBack, tabAgur.CenterPic);
                    return true;
                }
            }
        }

        return false;
    }

    public void PlaySkyAnim(string animName)
    {
        if (_animtionCom == null)
        {
            return;
        }

        // A clip that is already playing is not restarted.
        if (_animtionCom.IsPlaying(animName))
        {
            return;
        }

        _animtionCom.Play(animName);
    }

    public bool IsPlaySkyAnim()
    {
        if (_animtionCom == null)
        {
            // Reports playing when no animation component is assigned.
            return true;
        }

        return _animtionCom.isPlaying;
    }

    public float starSpeed = 40;
    /// <summary>
    /// Bounds of the random extra delay each meteor gets in CreateStatInfo.
    /// </summary>
    public float starMinInterval = 0.2f;
    public float starMaxInterval = 0.4f;
    public float starPosRadio = 1;

    /// <summary>
    /// 陨石飞行信息
    /// </summary>
    public class MeteorInfo
    {
        public Vector3 startPos;
        /// <summary>
        /// Distance travelled along curve, advanced by CalculateStatInfo and clamped to the curve's
        /// length.
        /// </summary>
        public float len;
        public Curve curve;
        /// <summary>
        /// Progress fraction from 0 to 1. DownCamera scrubs the camera with it, and PlayBombEffect
        /// forces it to 1.
        /// </summary>
        public float rate;
        /// <summary>
        /// Set by PlayBombEffect once the explosion time has passed.
        /// </summary>
        public bool bombOver;
        /// <summary>
        /// Appended to the explosion effect's name in PlayBombEffect.
        /// </summary>
        public int rare;

        /// <summary>
        /// 当前陨石需要额外等待的时间
        /// </summary>
        public float delay;
    }


    public System.Collections.Generic.Dictionary<string, Object> assetObj = new System.Collections.Generic.Dictionary<string, Object>();

    /// <summary>
    /// Seconds into the explosion after which all meteors are forced to finish.
    /// </summary>
    public float m_whiteSceneTime = 3.5f;
    /// <summary>
    /// Points counted toward DRAWCARD_MAX_POINT_COUNT in SetPointData. ClearPointData and
    /// InitEffect reset it.
    /// </summary>
    private int m_curPointCount;
    public Shake shake;
    public Shader lightRoleShader;
    /// <summary>
    /// Points waiting to be sampled and sent by the leader. It is emptied after each send and by
    /// ClearPointData and InitEffect.
    /// </summary>
    List<PointData> sendPointData = new List<PointData>();
    public Color RoleSkinColor = Color.white;
    /// <summary>
    /// One-shot callbacks run when meteor slow motion begins. The list is created in Start.
    /// </summary>
    public System.Collections.Generic.List<System.Action> SlowMotionAction;
}
