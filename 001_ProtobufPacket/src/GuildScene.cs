/*
 * Runs a guild map scene: it spawns the player's character, lays out guild icons on slots held in
 * relative 0..1 coordinates that map onto a rectangle read from marker transforms, and drives the
 * camera through a small state machine that follows a target, is dragged, or follows a guild being
 * placed. OnEnterScene must run first, because it computes the bounds that every relative-to-world
 * conversion uses, and it subscribes to the Guild update delegates that OnLeaveScene removes.
 * Guild data flows from those delegates into UpdateBriefs and CreateAllEntities. That path
 * reorders the slots in SortGuildPos and resets a cursor. GuildPosNext then hands slots to pooled
 * GuildEntity objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;


public class GuildScene : Scene
{
    /// <summary>
    /// Shared by all instances: Awake copies the current value into mCount and then increments it,
    /// so the first scene instance records 0, the next 1, and so on.
    /// </summary>
    static int COUNT = 0;
    int mCount = COUNT;

    [SerializeField]
    private Transform mMainPlayerSpawnPos;

    [SerializeField]
    private GameObject mPrefabIcon_SettingUp;
    [SerializeField]
    private GameObject mPrefabIcon;
    [SerializeField]
    private Transform[] mTransBound = new Transform[4];
    [SerializeField]
    private float mSceneUpperBound = 100f;

    [SerializeField]
    private Transform mCamTrans;
    [SerializeField]
    private float mCamSmoothTime = 0.3f;
    [SerializeField]
    private Vector2 mCamFollowOffset = new Vector2(0f, -5f);
    [SerializeField]
    private Transform mCamLimitLeft;
    [SerializeField]
    private Transform mCamLimitRight;
    [SerializeField]
    private Transform mCamLimitTop;
    [SerializeField]
    private Transform mCamLimitBottom;
    [SerializeField]
    private float mDragSpeed = 3f;
    /// <summary>
    /// Captured in OnEnterScene; UpdateCamFollowPos keeps easing the camera back to this rotation.
    /// </summary>
    private Quaternion mCamStartOrient;

    [Header("副本根节点")]
    public Transform GuildBossRoot;

    /// <summary>
    /// Live guild icons keyed by guild Guid; entries removed from here go back into
    /// m_GuildEntityPool rather than being destroyed.
    /// </summary>
    Dictionary<ulong, GuildEntity> mGuildEntities = new Dictionary<ulong, GuildEntity>();
    List<GuildEntity> m_GuildEntityPool = new List<GuildEntity>();
    /// <summary>
    /// Slot list whose order decides placement: GuildPosNext hands slots out from GuildPosIdx
    /// onward, and SortGuildPos rebuilds that order.
    /// </summary>
    List<GuildPos> m_GuildPos = new List<GuildPos>();
    /// <summary>
    /// Position of the player's own guild (or the spawn point when there is none); it is the centre
    /// for distance sorting and its PosId is kept out of other guilds' placement. It starts with
    /// PosId -1.
    /// </summary>
    GuildPos m_AnchorPoint = new GuildPos(-1);

    public Obj_Char MainPlayer { get; private set; }

    /// <summary>
    /// x and y hold the BL marker's world x and z; width and height are world extents, filled by
    /// CalMapBound.
    /// </summary>
    Rect mBound;
    [SerializeField]
    float mCamHeight = 1f;

    enum TransBoundId
    {
        BL,
        TL,
        TR,
        BR,
    };

    /// <summary>
    /// FOLLOWING and CREATING smooth the camera toward mCamTarget each frame; DRAGGING leaves the
    /// camera to the drag handlers; NONE leaves it where it is until a click returns to FOLLOWING.
    /// </summary>
    enum State
    {
        NONE,
        FOLLOWING,
        DRAGGING,
        CREATING,
    };
    State mState;

    Transform mCamTarget;

    /// <summary>
    /// Cursor into m_GuildPos for the next unassigned slot; CreateAllEntities resets it to 0 before
    /// placing guilds.
    /// </summary>
    int GuildPosIdx { get; set; }

    /// <summary>
    /// Returns the slot at the cursor and advances it; it returns null once all slots are used, and
    /// CreateEntity then creates nothing for that guild.
    /// </summary>
    GuildPos GuildPosNext()
    {
        if (GuildPosIdx >= 0 && GuildPosIdx < m_GuildPos.Count)
        {
            return m_GuildPos[GuildPosIdx++];
        }
        return null;
    }

    int m_PanelDepth = 0;
    /// <summary>
    /// Each read returns the current value and then increments it, so successive reads yield 0, 1,
    /// 2…; OnEnterScene resets it to 0.
    /// </summary>
    public int PanelDepth
    {
        get
        {
            return m_PanelDepth++;
        }
    }

    public string CurProvince { get; private set; }

    public override SCENETYPE GetSceneType()
    {
        return SCENETYPE.GUILD;
    }

    void Awake()
    {
        // at the first time after choosing a guild, no need to trace
        TraceGuildId = ulong.MaxValue;

        mCount = COUNT;
        CurProvince = Guild.CurrentProvince;
        COUNT++;
    }

    /// <summary>
    /// Only states with a follow target move the camera here; DRAGGING positions come from
    /// OnDragUpdate.
    /// </summary>
    void Update()
    {
        switch (mState)
        {
            case State.FOLLOWING:
            case State.CREATING:
                UpdateCamFollowPos();
                break;
            case State.DRAGGING:
                break;
        }
    }

    /// <summary>
    /// Drag handlers are attached only while enabled and removed in OnDisable, so a disabled scene
    /// never receives camera drags.
    /// </summary>
    void OnEnable()
    {
        UICamera.onDragStart += OnDragStart;
        UICamera.onDrag += OnDragUpdate;
        UICamera.onDragEnd += OnDragEnd;
    }

    void OnDisable()
    {
        UICamera.onDragStart -= OnDragStart;
        UICamera.onDrag -= OnDragUpdate;
        UICamera.onDragEnd -= OnDragEnd;
    }

    public override void OnLoadGameUI()
    {
        base.OnLoadGameUI();
        UIManager.ShowUI(UIInfo.GuildBriefRoot);
    }

    public override void OnCloseGameUI()
    {
        base.OnCloseGameUI();
        UIManager.CloseUI(UIInfo.QuickIntercourseRoot, false);
        UIManager.CloseUI(UIInfo.GuildBriefRoot, false);
    }

    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);

        // Bounds and camera height must be read before any Reletive2MapPos or Map2ReletivePos call
        // below, since both scale or divide by mBound. The global camera manager is switched off
        // so only this script moves the camera.
        CalMapBound();
        mCamHeight = mCamTrans.position.y;
        mCamStartOrient = mCamTrans.rotation;
        GameManager.CameraManager.enabled = false;

        m_PanelDepth = 0;

        Guild guildData = GameManager.PlayerDataPool.GuildData;
        Vector3 pos = Vector3.zero;
        // With a valid guild the player spawns at the guild's relative position converted to world
        // space; otherwise at the spawn marker.
        if (guildData.Valid)
        {
            pos = Reletive2MapPos(guildData.Position);
        }
        else
        {
            pos = mMainPlayerSpawnPos.position;
        }
        InitMainPlayer(pos);
        // The anchor is derived back from the world position, so it reflects any snapping
        // Correction applied to the ground and navmesh.
        m_AnchorPoint.Pos = Map2ReletivePos(pos);
        m_AnchorPoint.PosId = GuildTools.GuildPos2PosId(m_AnchorPoint.Pos);
        InitGuildPos();
        // After expiring the cached neighbour list, a list still present is shown at once;
        // otherwise one is requested, and UpdateBriefs runs when it arrives through the delegate.
        if (guildData.Valid)
        {
            guildData.ExpireBriefList(GuildBriefUsage.GBU_NEIGHBOUR, false);
            if (guildData.GetBriefList(GuildBriefUsage.GBU_NEIGHBOUR) != null)
            {
                UpdateBriefs(GuildBriefUsage.GBU_NEIGHBOUR, true);
            }
            else
            {
                guildData.SendReqBriefList(GuildBriefUsage.GBU_NEIGHBOUR, false);
            }
            Guild.SendReqBriefById(GuildBriefUsage.GBU_NEIGHBOUR, guildData.Guid, ulong.MaxValue, ulong.MaxValue);
        }

        // immediate snaps the camera onto the player instead of easing in from its scene position.
        CamStartFollow(MainPlayer.transform, true);
        TransState(State.FOLLOWING);
        InitInput();

        // Subscribed after the initial layout; OnLeaveScene removes the same three handlers.
        Guild.sDelBriefListUpdated += UpdateBriefs;
        Guild.sDelGuildInfoUpdated += UpdateGuild;
        Guild.sDelBriefUpdated += UpdateSingleBrief;

        GuildEntity entity = mPrefabIcon_SettingUp.GetComponent<GuildEntity>();
        if (entity != null)
        {
            entity.Setup(null);
        }

        UIManager.CloseUI(UIInfo.Teleport);
    }

    public override void OnLeaveScene()
    {
        // Handlers are removed before the base leave logic so no guild update reaches a scene
        // being torn down; camera control returns to the global manager.
        Guild.sDelBriefListUpdated -= UpdateBriefs;
        Guild.sDelGuildInfoUpdated -= UpdateGuild;
        Guild.sDelBriefUpdated -= UpdateSingleBrief;

        Guild.SceneState = GuildSceneState.NONE;

        TransState(State.NONE);
        GameManager.CameraManager.enabled = true;

        base.OnLeaveScene();
    }

    /// <summary>
    /// Every transition clears the trace target, so TraceGuild must set TraceGuildId after its own
    /// TransState call.
    /// </summary>
    void TransState(State s)
    {
        mState = s;
        TraceGuildId = ulong.MaxValue;
    }

    /// <summary>
    /// Example: BL at world (10, _, 20), BR at x 110 and TL at z 70 give x 10, y 20, width 100,
    /// height 50.
    /// </summary>
    void CalMapBound()
    {
        mBound.x = mTransBound[(int)TransBoundId.BL].position.x;
        mBound.y = mTransBound[(int)TransBoundId.BL].position.z;
        mBound.width = mTransBound[(int)TransBoundId.BR].position.x - mTransBound[(int)TransBoundId.BL].position.x;
        mBound.height = mTransBound[(int)TransBoundId.TL].position.z - mTransBound[(int)TransBoundId.BL].position.z;
    }

    public float BoundWidth
    {
        get
        {
            return mBound.width;
        }
    }

    public float BoundHeight
    {
        get
        {
            return mBound.height;
        }
    }

    /// <summary>
    /// Creates 36 slots with ids 0 through 35 only when the list is empty, so later calls keep the
    /// existing slots and their order.
    /// </summary>
    public void InitGuildPos()
    {
        int ln = 36;
        if (m_GuildPos.Count <= 0)
        {
            for (int i = 0; i < ln; i++)
            {
                var pos = new GuildPos(i);
                pos.RandomOffset();
                m_GuildPos.Add(pos);
            }
        }
    }

    /// <summary>
    /// Reorders the slots through GuildTools.Shuffle and rerolls each slot's offset; SortGuildPos
    /// runs this before every rebuild.
    /// </summary>
    public void RandomGuildPos()
    {
        if (m_GuildPos == null || m_GuildPos.Count <= 0)
        {
            return;
        }
        GuildTools.Shuffle(ref m_GuildPos);
        foreach (var item in m_GuildPos)
        {
            item.RandomOffset();
        }
    }

    /// <summary>
    /// Sorts only the first nSortNum entries by distance to the anchor, nearest first, and leaves
    /// the rest in their order. Example: 36 entries with nSortNum 31 sorts the first 31 and keeps
    /// the last 5 as they were; nSortNum at or above the count sorts the whole list in place.
    /// </summary>
    public void SortGuildPos(List<GuildPos> list, int nSortNum)
    {
        if (nSortNum <= 0)
        {
            return;
        }
        if (list == null || list.Count <= 0)
        {
            return;
        }

        List<GuildPos> guildPos;
        List<GuildPos> other;
        if (list.Count > nSortNum)
        {
            guildPos = list.GetRange(0, nSortNum);
            other = list.GetRange(nSortNum, list.Count - nSortNum);
        }
        else
        {
            guildPos = list;
            other = null;
        }

        guildPos.Sort((a, b) =>
        {
            // Squared distances are enough because only their order matters.
            float disA = Mathf.Pow(m_AnchorPoint.Pos.x - a.Pos.x, 2) + Mathf.Pow(m_AnchorPoint.Pos.y - a.Pos.y, 2);
            float disB = Mathf.Pow(m_AnchorPoint.Pos.x - b.Pos.x, 2) + Mathf.Pow(m_AnchorPoint.Pos.y - b.Pos.y, 2);
            if (disA > disB)
            {
                return 1;
            }
            else if (disA < disB)
            {
                return -1;
            }
            return 0;
        });
        // When list.Count > nSortNum the sorted range is a copy from GetRange, so it is written
        // back into the caller's list followed by the rest; otherwise guildPos is the caller's
        // list and was sorted in place.
        if (other != null)
        {
            list.Clear();
            list.AddRange(guildPos);
            list.AddRange(other);
        }
    }

    /// <summary>
    /// Builds the placement order. It takes the seven slots nearest the anchor and moves them to
    /// the end. It then moves 4 of them, chosen at random, to the front; with a valid guild it
    /// moves 3 and never the anchor's own slot. Finally it distance-sorts the first 31. Example
    /// with 36 slots and no guild: 4 picked, then 29 others, then 3 unpicked near slots; the sort
    /// covers the 4 picked and 27 others, leaving 2 others and the 3 unpicked near slots last.
    /// Needs at least seven slots for GetRange.
    /// </summary>
    public void SortGuildPos()
    {
        if (m_GuildPos == null || m_GuildPos.Count <= 0)
        {
            return;
        }
        RandomGuildPos();
        List<GuildPos> copy = new List<GuildPos>();
        copy.AddRange(m_GuildPos);
        SortGuildPos(copy, copy.Count);
        //最前面展示的仙盟
        copy = copy.GetRange(0, 7);
        if (copy != null)
        {
            for (int i = 0; i < copy.Count; i++)
            {
                m_GuildPos.Remove(copy[i]);
                m_GuildPos.Add(copy[i]);
            }
            int ln = 4;
            if (GameManager.PlayerDataPool.GuildData.Valid)
            {
                ln--;
                GuildPos temp = copy.Find(item => item.PosId == m_AnchorPoint.PosId);
                if (temp != null)
                {
                    copy.Remove(temp);
                }
            }
            for (int i = 0; i < ln; i++)
            {
                if (copy.Count <= 0)
                {
                    break;
                }
                int pos = UnityEngine.Random.Range(0, copy.Count);
                GuildPos item = copy[pos];
                copy.RemoveAt(pos);
                m_GuildPos.Remove(item);
                m_GuildPos.Insert(0, item);
            }
        }
        SortGuildPos(m_GuildPos, 31);
    }

    /// <summary>
    /// Model data falls back to defaults (model id 0) when offline or when player data is missing;
    /// when a current hero exists it supplies the model, skin, dye and ornament values.
    /// </summary>
    void InitMainPlayer(Vector3 position)
    {
        Obj_Init_Data  data = new Obj_Init_Data();

        if (GameManager.m_bOffLineMode || null == GameManager.PlayerDataPool 
            || null == GameManager.PlayerDataPool.PlayerHeroData)
        {
            data.m_nModelID = 0;
        }
        else
        {
            HeroData playerHeroData = GameManager.PlayerDataPool.PlayerHeroData;
            Hero hero = playerHeroData.GetCurHero();

            if (null != hero)
            {
                data.m_nModelID = hero.GetCharModelId();
                data.m_nCallCardCurSkinId = GameManager.PlayerDataPool.PlayerCardBag.GetCallCardCurSkinlId();
                data.m_nCallCardModelId = GameManager.PlayerDataPool.PlayerCardBag.GetCallCardModelId();
                data.m_nDyeColorId = hero.DyeColorID;
                data.m_HangPieceDic = hero.HangPieceSlot.HangPieceDic;
                data.m_OrnamentEffectTabId = hero.OrnamentEffectId;
            }
        }

        data.m_CreatePos = position;
        MainPlayer = ObjManager.CreateChar(data);
        // The nav agent is kept from rotating the character, because BeginMoveTo sets the model's
        // facing itself.
        MainPlayer.NavAgent.updateRotation = false;
        if (null != MainPlayer.ShadowTrans)
        {
            MainPlayer.ShadowTrans.gameObject.SetActive(true);
        }
        if (null != MainPlayer.AvatarTrans)
        {
            // The avatar and effect point get the same fixed tilt and lift so they stay aligned
            // with each other.
            MainPlayer.AvatarTrans.localRotation = Quaternion.Euler(-70f, -180f, 0);
            MainPlayer.AvatarTrans.localPosition = new Vector3(0f, 8f, 0f);
        }
        if (null != MainPlayer.EffectPointTrans)
        {
            MainPlayer.EffectPointTrans.localRotation = Quaternion.Euler(-70f, -180f, 0);
            MainPlayer.EffectPointTrans.localPosition = new Vector3(0f, 8f, 0f);
        }

        // Kinematic with no gravity and frozen rotation, so physics never moves the character;
        // only navigation does.
        Rigidbody comRigidBody = Utils.TryAddComponent<Rigidbody>(MainPlayer.gameObject);
        if (null != comRigidBody)
        {
            comRigidBody.useGravity = false;
            comRigidBody.freezeRotation = true;
            comRigidBody.isKinematic = true;
        }
    }

    void InitInput()
    {
        if (null != GameManager.InputManager)
        {
            // The handler returns true on every path, including when nothing was hit or there is
            // no player.
            GameManager.InputManager.onClickScene = hit =>
            {
                // no player no go
                if(null == MainPlayer) return true;
                // noting hitted, abort
                if (null == hit.collider) return true;

                // Head boards are selectable only when the click is not part of a camera drag.
                if (mState != State.DRAGGING)
                {
                    var floatBaord = hit.collider.GetComponent<UIGuildHeadInfo>();
                    if (null != floatBaord) floatBaord.Selected();
                }

                // NONE and FOLLOWING both move the player; NONE first switches to FOLLOWING.
                // Clicks during DRAGGING or CREATING are ignored.
                switch (mState)
                {
                    case State.NONE:
                        TransState(State.FOLLOWING);
                        MainPlayer.ClearMoveOverNotify();
                        // BeginMoveTo runs before any MoveTo so the model already faces the target
                        // when walking starts.
                        PlayEffect(GetHitEffect(), hit.point, true);
                        BeginMoveTo(hit.point);
                        // NPC clicks go through OnClickMapNPC, which stops within the NPC's range;
                        // any other hit is a direct move.
                        MapNPC npc = hit.collider.GetComponent<MapNPC>();
                        if (null != npc)
                        {
                            OnClickMapNPC(npc);
                        }
                        else
                        {
                            MainPlayer.MoveTo(hit.point, null, 0, FindPath_Option.FindPath_IngoreBlock);
                        }

                        CamStartFollow(MainPlayer.transform, false);
						break;
                    case State.FOLLOWING:
                        MainPlayer.ClearMoveOverNotify();
                        PlayEffect(GetHitEffect(), hit.point, true);
                        BeginMoveTo(hit.point);

                        MapNPC npc2 = hit.collider.GetComponent<MapNPC>();
                        if (null != npc2)
                        {
                            OnClickMapNPC(npc2);
                        }
                        else
                        {
                            MainPlayer.MoveTo(hit.point, null, 0, FindPath_Option.FindPath_IngoreBlock);
                        }

                        CamStartFollow(MainPlayer.transform, false);
						break;
                    case State.DRAGGING:
                    case State.CREATING:
                        break;
                }

                return true;
            };

            GameManager.InputManager.onClickObj = (c, hit, c2) => false;
        }
    }

    /// <summary>
    /// Remembered so the arrival callback and FocusSelectedNPC know which NPC to act on.
    /// </summary>
    MapNPC npcSelected = null;
    public void OnClickMapNPC(MapNPC npc)
    {
        if (null == MainPlayer) return;
        if (null == npc) return;

        npcSelected = npc;
        MainPlayer.ClearMoveOverNotify();

        // Already within range acts at once. Otherwise the move stops at 95% of the range, so the
        // arrival check in OnMoveToNpcDone (distance <= range) passes. The callback is registered
        // after MoveTo.
        float disAndy = Vector3.Distance(npc.Position, MainPlayer.Position);
        if (disAndy <= npc.range)
        {
            OnMoveToNpcDone();
        }
        else
        {
            BeginMoveTo(npc.Position);
            MainPlayer.MoveTo(npc.Position, npc.gameObject, npc.range * 0.95f, FindPath_Option.FindPath_IngoreBlock);
            MainPlayer.AddMoveOverNotify(OnMoveToNpcDone);
        }
    }

    void OnMoveToNpcDone()
    {
        // Unity's overloaded null check catches a callback arriving after this component is
        // destroyed.
        if (null == this) return;
        if (null == MainPlayer) return;

        if (null != npcSelected)
        {
            // Re-measured on arrival; if the move ended outside the NPC's range nothing happens.
            float dis = Vector3.Distance(npcSelected.Position, MainPlayer.Position);
            if (dis > npcSelected.range)
            {
                return ;
            }
            FocusSelectedNPC(false);
        }
    }

    /// <summary>
    /// Resuming always hides the player on the map layer; entering hides it only when IsCanEnter
    /// allows, but DoEnter is called either way.
    /// </summary>
    public void FocusSelectedNPC(bool isResume)
    {
        if (null == npcSelected) return;
        if (isResume)
        {
            MainPlayer.SetVisible(ObjVisibleLayer.Map, false);
            npcSelected.Resume();
        }
        else
        {
            if (npcSelected.IsCanEnter())
            {
                MainPlayer.SetVisible(ObjVisibleLayer.Map, false);
            }

            npcSelected.DoEnter();
        }
    }

    int GetHitEffect()
    {
        // 26 is the default effect id; 45 replaces it when the current environment's EnvirType is
        // 1.
        int hitEffectId = 26;
        if (null != GameManager.EnvManager && null != GameManager.EnvManager.CurEvnTable
            && GameManager.EnvManager.CurEvnTable.EnvirType == 1)
        {
            hitEffectId = 45;
        }
        return hitEffectId;
    }

    /// <summary>
    /// Moves toward the NPC and recentres the camera on the player, as a click on the NPC would in
    /// FOLLOWING state.
    /// </summary>
    public void OnGotoMapNpc(MapNPC npc)
    {
        if (null == npc) return;

        TransState(State.FOLLOWING);
        MainPlayer.ClearMoveOverNotify();
        BeginMoveTo(npc.transform.position);
        OnClickMapNPC(npc);
        CamStartFollow(MainPlayer.transform, false);
    }

    /// <summary>
    /// Non-immediate starts leave the camera where it is and let Update ease it toward the target;
    /// a null target makes UpdateCamFollowPos do nothing.
    /// </summary>
    void CamStartFollow(Transform target, bool immediate)
    {
        mCamTarget = target;
        if (null != target)
        {
            Vector3 pos = CalCamFollowPos();
            if (immediate)
            {
                mCamTrans.position = pos;
            }
        }
    }

    /// <summary>
    /// SmoothDamp velocity state; it must persist between frames for the easing to stay continuous.
    /// </summary>
    Vector3 curVel;
    void UpdateCamFollowPos()
    {
        if (null == mCamTarget)
        {
            return;
        }

        Vector3 curPos = mCamTrans.position;
        // The camera reaches the follow position in roughly mCamSmoothTime seconds while the
        // rotation eases back to the start orientation at a rate of 5 × deltaTime.
        mCamTrans.position = Vector3.SmoothDamp(curPos, CalCamFollowPos(), ref curVel, mCamSmoothTime);
        mCamTrans.rotation = Quaternion.Lerp(mCamTrans.rotation, mCamStartOrient, Time.deltaTime * 5f);
    }

    Vector3 CalCamFollowPos()
    {
        Vector3 pos = mCamTarget.position;
        // Example: target (10, _, 20) with offset (0, -5) and height 12 gives (10, 12, 25) before
        // clamping.
        pos = new Vector3(pos.x + mCamFollowOffset.x, mCamHeight, pos.z - mCamFollowOffset.y);
        ClampCamPos(ref pos);

        return pos;
    }

    /// <summary>
    /// Only x and z are clamped, against the limit markers' positions read each call; height is
    /// left untouched.
    /// </summary>
    void ClampCamPos(ref Vector3 pos)
    {
        pos.x = Mathf.Clamp(pos.x, mCamLimitLeft.position.x, mCamLimitRight.position.x);
        pos.z = Mathf.Clamp(pos.z, mCamLimitBottom.position.z, mCamLimitTop.position.z);
    }

    void OnDragStart(GameObject obj)
    {
        // dragging UI, no cam drag
        if(UICamera.Raycast(UICamera.lastEventPosition)) return;
        TransState(State.DRAGGING);
    }

    void OnDragUpdate(GameObject obj, Vector2 delta)
    {
        if (mState != State.DRAGGING)
        {
            return;
        }

        // Deltas are normalised by screen size, so a drag across the full width moves the camera
        // mDragSpeed units. Example: 540 px on a 1080 px screen with speed 3 moves 1.5 units,
        // subtracted so the map moves with the finger.
        float deltaXNormal = (float)delta.x / Screen.width;
        float deltaYNormal = (float)delta.y / Screen.height;
        Vector3 deltaNormal = new Vector3(deltaXNormal, 0f, deltaYNormal) * mDragSpeed;
        Vector3 newCamPos = mCamTrans.position - deltaNormal;
        ClampCamPos(ref newCamPos);
        mCamTrans.position = newCamPos;
    }

    void OnDragEnd(GameObject obj)
    {
        // Ending a drag goes to NONE, not FOLLOWING, so the camera stays where it was dropped
        // until the next click.
        if (mState == State.DRAGGING)
        {
            TransState(State.NONE);
        }
    }

    /// <summary>
    /// Places the placement icon on a random unused slot and follows it; CREATING blocks click
    /// movement until CancelCreation or ConfirmCreation.
    /// </summary>
    public void CreateGuild()
    {
        Vector3 pos = RandomCoord();
        mPrefabIcon_SettingUp.transform.position = pos;
        mPrefabIcon_SettingUp.SetActive(true);

        CamStartFollow(mPrefabIcon_SettingUp.transform, false);
        TransState(State.CREATING);
    }
    public void CancelCreation()
    {
        mPrefabIcon_SettingUp.SetActive(false);
        CamStartFollow(MainPlayer.transform, false);
        TransState(State.FOLLOWING);
    }

    /// <summary>
    /// Returns the icon's relative position; the icon stays visible until UpdateGuild receives
    /// GIST_CREATE.
    /// </summary>
    public Vector2 ConfirmCreation()
    {
        TransState(State.NONE);
        return Map2ReletivePos(mPrefabIcon_SettingUp.transform.position);
    }

    /// <summary>
    /// Picks among unused slots (GuildPosIdx to the end); with none left it returns Vector3.zero
    /// without ground correction.
    /// </summary>
    Vector3 RandomCoord()
    {
        Vector3 pos = Vector3.zero;
        if (m_GuildPos.Count > GuildPosIdx)
        {
            int index = UnityEngine.Random.Range(GuildPosIdx, m_GuildPos.Count);
            pos = Reletive2MapPos(m_GuildPos[index].Pos);
        }
        return pos;
    }

    /// <summary>
    /// Considers only unused slots whose Row and Column are both 2 or 3; with none it falls back to
    /// the anchor's position.
    /// </summary>
    public Vector2 RandomCreatePos()
    {
        List<GuildPos> list = new List<GuildPos>();
        if (m_GuildPos.Count > GuildPosIdx)
        {
            for (int i = GuildPosIdx; i < m_GuildPos.Count; i++)
            {
                if (m_GuildPos[i].Column < 2 || m_GuildPos[i].Column >= 4)
                {
                    continue;
                }
                if (m_GuildPos[i].Row < 2 || m_GuildPos[i].Row >= 4)
                {
                    continue;
                }
                list.Add(m_GuildPos[i]);
            }
        }
        if (list.Count <= 0)
        {
            //没有，就返回中心点
            if (m_AnchorPoint != null)
            {
                return m_AnchorPoint.Pos;
            }
            return new Vector2(0.5f, 0.5f);
        }
        int index = UnityEngine.Random.Range(0, list.Count);
        return list[index].Pos;
    }

    /// <summary>
    /// Drops a ray from mSceneUpperBound above the point to find the ground, then snaps to the
    /// navmesh within 100 units or to its nearest edge. When both navmesh queries fail it returns
    /// false with pos left at the ground hit, or unchanged if the ray missed.
    /// </summary>
    bool Correction(ref Vector3 pos)
    {
        RaycastHit hitInfo;
        if (Physics.Raycast(pos + (Vector3.up * mSceneUpperBound), Vector3.down, out hitInfo))
        {
            pos = hitInfo.point;
        }
        else
        {
            LogModule.ErrorLog("pos " + pos + " not in map @ guild scene");
        }

        UnityEngine.AI.NavMeshHit agentHitInfo;
        if (!UnityEngine.AI.NavMesh.SamplePosition(pos, out agentHitInfo, 100f, UnityEngine.AI.NavMesh.AllAreas) 
            && !UnityEngine.AI.NavMesh.FindClosestEdge(pos, out agentHitInfo, UnityEngine.AI.NavMesh.AllAreas))
        {
            LogModule.ErrorLog("error navmesh @ guild scene");
            return false;
        }
        pos = agentHitInfo.position;
        return true;
    }

    /// <summary>
    /// The Unity null check guards against the delegate firing after destruction. Only the three
    /// listed usages rebuild the icons.
    /// </summary>
    public void UpdateBriefs(GuildBriefUsage usage, bool Manual)
    {
        if (null == this)
        {
            LogModule.ErrorLog("invalid delegate: UpdateBriefs");
            return; 
        }
        if (usage != GuildBriefUsage.GBU_NEIGHBOUR &&
            usage != GuildBriefUsage.GBU_RECOMMAND_LOC_ENABLE_LIST &&
            usage != GuildBriefUsage.GBU_RECOMMAND_LOC_DISABLE_LIST)
        {
            return;
        }
        CreateAllEntities(usage);
    }

    /// <summary>
    /// Non-server updates for the usage already shown are skipped; server data always rebuilds.
    /// </summary>
    public void UpdateBriefs(GuildBriefUsage usage, bool Manual, bool bServerData)
    {
        if(!bServerData && usage == mGuildBrefUsage)
            return;

        UpdateBriefs(usage, Manual);
    }

    /// <summary>
    /// Create or join moves the anchor to the new guild position and asks for neighbours; create
    /// also moves the player there and snaps the camera. Other sync types re-request the brief only
    /// for guilds already in the data, under the usage currently shown.
    /// </summary>
    private void UpdateGuild(GuildInfoSyncType usage, ulong id, GuildInfoSubSyncType subUsage)
    {
        if (null == this)
        {
            LogModule.ErrorLog("invalid delegate: UpdateGuild");
            return;
        }
        if (usage == GuildInfoSyncType.GIST_CREATE)
        {
            mPrefabIcon_SettingUp.SetActive(false);
        }

        var guildData = GameManager.PlayerDataPool.GuildData;
        if (usage == GuildInfoSyncType.GIST_CREATE || usage == GuildInfoSyncType.GIST_JOIN)
        {
            if (guildData.Valid)
            {
                guildData.SendReqBriefList(GuildBriefUsage.GBU_NEIGHBOUR, true);
                m_AnchorPoint.Pos = guildData.Position;
                m_AnchorPoint.PosId = GuildTools.GuildPos2PosId(guildData.Position);

                if (usage == GuildInfoSyncType.GIST_CREATE)
                {
                    MainPlayer.Position = Reletive2MapPos(guildData.Position);
                    CamStartFollow(MainPlayer.transform, true);
                    TransState(State.FOLLOWING);
                }
            }
        }
        else
        {
            // Guilds unknown to the local data are ignored.
            var brief = guildData.GetBrief(id);
            if (brief == null)
                return;
            Guild.SendReqBriefById(mGuildBrefUsage, id, ulong.MaxValue, ulong.MaxValue);
        }
    }

    /// <summary>
    /// An existing brief updates its icon or, if new, takes the next free slot; nothing is stored
    /// when slots are exhausted. A missing brief recycles the icon. The new entry is keyed by
    /// brief.Guid while lookups use guildId.
    /// </summary>
    void UpdateSingleBrief(GuildBriefUsage usage, bool exist, ulong guildId, _GuildBrief brief)
    {
        if (null == this)
        {
            LogModule.ErrorLog("invalid delegate: UpdateSingleBrief");
            return;
        }
        GuildEntity guildEntity = null;
        if (exist)
        {
            if (mGuildEntities.TryGetValue(guildId, out guildEntity))
            {
                guildEntity.Setup(brief);
            }
            else
            {
                GuildEntity created = CreateEntity(brief, GuildPosNext());
                if (created != null)
                {
                    mGuildEntities[brief.Guid] = created;
                }
            }
        }
        else
        {
            if (mGuildEntities.TryGetValue(guildId, out guildEntity))
            {
                GuildEntityRecycle(guildEntity);
                mGuildEntities.Remove(guildId);
            }
        }
    }

    /// <summary>
    /// Usage of the list last laid out; the three-argument UpdateBriefs compares against it.
    /// </summary>
    GuildBriefUsage mGuildBrefUsage;
    private void CreateAllEntities(GuildBriefUsage usage)
    {
        var guildData = GameManager.PlayerDataPool.GuildData;
        List<_GuildBrief> list = guildData.GetBriefList(usage);
        // Lists longer than the slot count (36 from InitGuildPos) are not laid out at all.
        if (m_GuildPos == null || list == null || m_GuildPos.Count < list.Count)
        {
            return;
        }

        // Every rebuild reorders the slots and restarts the cursor, so guilds may land on
        // different slots than before.
        SortGuildPos();
        GuildPosIdx = 0;
        foreach (var de in mGuildEntities)
        {
            GuildEntityRecycle(de.Value);
        }
        mGuildEntities.Clear();
        // -1 when there is no own guild; slot ids start at 0, so no slot is skipped.
        int id = guildData.Valid ? m_AnchorPoint.PosId : -1;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] == null)
            {
                continue;
            }
            GuildPos pos = null;

            // The player's own guild always sits on the anchor; other guilds skip the slot whose
            // PosId matches it, consuming one extra slot.
            if (list[i].Guid == GameManager.PlayerDataPool.GuildData.Guid)
            {
                pos = m_AnchorPoint;
            }
            else
            {
                pos = GuildPosNext();
                //只有中心点的的位置才是这个，别的点要往后移
                if (pos != null && pos.PosId == id)
                {
                    pos = GuildPosNext();
                }
            }
            GuildEntity temp = CreateEntity(list[i], pos);
            if (temp == null)
            {
                // Stops at the first guild that gets no entity, so later briefs in the list are
                // not shown.
                break;
            }
            mGuildEntities[list[i].Guid] = temp;
        }

        mGuildBrefUsage = usage;

        // Entities were just recreated, so an active trace is re-issued toward the guild's new
        // icon.
        if (mState == State.FOLLOWING && TraceGuildId != ulong.MaxValue)
        {
            TraceGuild(TraceGuildId);
        }
    }

    /// <summary>
    /// A null slot yields null, which callers treat as out of space. Pooled objects are
    /// re-activated along with their head info before being positioned.
    /// </summary>
    private GuildEntity CreateEntity(_GuildBrief brief, GuildPos guildPos)
    {
        if (guildPos == null)
        {
            return null;
        }

        Vector3 pos = Reletive2MapPos(guildPos.Pos);
        GuildEntity entity = GuildEntityPop();
        if (entity != null)
        {
            entity.gameObject.SetActive(true);
            if (entity.mHeadInfo != null)
            {
                entity.mHeadInfo.gameObject.SetActive(true);
            }
            entity.transform.position = pos;
            entity.PosId = guildPos.PosId;
            entity.Setup(brief);
        }
        return entity;
    }

    /// <summary>
    /// Reuses the first pooled entity; otherwise instantiates mPrefabIcon.
    /// </summary>
    private GuildEntity GuildEntityPop()
    {
        GuildEntity entity = null;
        if (m_GuildEntityPool.Count > 0)
        {
            entity = m_GuildEntityPool[0];
            m_GuildEntityPool.RemoveAt(0);
        }
        else
        {
            GameObject go = GameObject.Instantiate(mPrefabIcon) as GameObject;

            entity = go.GetComponent<GuildEntity>();
        }

        return entity;
    }

    /// <summary>
    /// Hides both the entity and its head info before pooling so neither stays on screen.
    /// </summary>
    private void GuildEntityRecycle(GuildEntity entity)
    {
        if (entity == null)
        {
            return;
        }
        entity.gameObject.SetActive(false);
        if (entity.mHeadInfo != null)
        {
            entity.mHeadInfo.gameObject.SetActive(false);

        }
        m_GuildEntityPool.Add(entity);
    }

    /// <summary>
    /// Example with bound x 10, y 20, width 100, height 50: world (60, _, 45) maps to (0.5, 0.5). A
    /// zero-sized bound logs and returns the centre.
    /// </summary>
    Vector2 Map2ReletivePos(Vector3 pos)
    {
        if (mBound.width == 0 || mBound.height == 0)
        {
            LogModule.ErrorLog("invalid bound width " + mBound.width + " or height " + mBound.height);
            return new Vector2(0.5f, 0.5f);
        }

        Vector2 rePos;
        rePos.x = (pos.x - mBound.x) / mBound.width;
        rePos.y = (pos.z - mBound.y) / mBound.height;

        return rePos;
    }

    /// <summary>
    /// Inverse of Map2ReletivePos: with the bound above, (0.5, 0.5) gives (60, 0, 45) before
    /// Correction moves it onto the ground and navmesh; Correction's result is not checked.
    /// </summary>
    Vector3 Reletive2MapPos(Vector2 pos)
    {
        Vector3 mapPos = Vector3.zero;
        mapPos.x = mBound.x + pos.x * mBound.width;
        mapPos.z = mBound.y + pos.y * mBound.height;
        Correction(ref mapPos);
        return mapPos;
    }

    /// <summary>
    /// ulong.MaxValue means no guild is being traced.
    /// </summary>
    ulong TraceGuildId { get; set; }
    /// <summary>
    /// Only guilds with a live icon can be traced; the player stops 2 units short and the camera
    /// follows the icon rather than the player.
    /// </summary>
    public void TraceGuild(ulong guildId)
    {
        GuildEntity guildEntity = null;
        if (mGuildEntities.TryGetValue(guildId, out guildEntity))
        {
            MainPlayer.ClearMoveOverNotify();
            BeginMoveTo(guildEntity.transform.position);
            MainPlayer.MoveTo(guildEntity.transform.position, null, 2f, FindPath_Option.FindPath_IngoreBlock);
            TransState(State.FOLLOWING);
            CamStartFollow(guildEntity.transform, false);
            TraceGuildId = guildId;
        }
    }

    GuildEntity SelectGuild { get; set; }
    /// <summary>
    /// The previous selection's effect is cleared first; an unknown id leaves SelectGuild null, so
    /// nothing is highlighted.
    /// </summary>
    public void GuildSelect(ulong guildId)
    {
        //之前可能选择了
        GuildSelect(SelectGuild, false);
        GuildEntity guildEntity = null;
        mGuildEntities.TryGetValue(guildId, out guildEntity);
        SelectGuild = guildEntity;
        GuildSelect(SelectGuild, true);
    }

    /// <summary>
    /// Only the effect is cleared; SelectGuild still references the entity.
    /// </summary>
    public void GuildSelectCancle()
    {
        GuildSelect(SelectGuild, false);
    }

    void GuildSelect(GuildEntity entity, bool bSelect)
    {
        if (entity != null && entity.mHeadInfo != null)
        {
            entity.mHeadInfo.SetEffect(bSelect);
        }
    }

    /// <summary>
    /// 在主角要走动前，设置主角走动方向，不能等到走动后再改变
    /// </summary>
    public void BeginMoveTo(Vector3 pos)
    {
        // Sets IsMoveToNoFaceTo and turns the "Model" child to the horizontal direction of the
        // target plus 180° of yaw. A target directly above or below the model gives a zero
        // direction, for which LookRotation yields no usable facing.
        if (this.MainPlayer != null)
        {
            this.MainPlayer.IsMoveToNoFaceTo = true;
            //立即设置模型变化
            Transform tranModel = this.MainPlayer.CharAvatar.GetAvatarModel("Model");
            if (tranModel != null)
            {
                //求出方向
                Vector3 dir = pos - tranModel.position;
                dir.y = 0f;
                Quaternion face = Quaternion.LookRotation(dir);
                Vector3 v3Face = face.eulerAngles;
                tranModel.localRotation = Quaternion.Euler(0f, v3Face.y + 180f, 0f);
            }
        }
    }

    public override bool ShouldEnablePostEffect(ImageEffectBase effect)
    {
        // Bloom is turned off in this scene; other effects follow the base scene's rule.
        if (effect is Bloom)
        {
            return false;
        }

        return base.ShouldEnablePostEffect(effect);
    }
}
