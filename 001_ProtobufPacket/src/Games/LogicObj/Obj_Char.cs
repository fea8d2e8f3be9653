/*
 * Keeps a character's state in plain fields and drives the parts that change over time from
 * Update: straight-line movement toward m_MoveTarget and a timed rotation tween. Animation is
 * tracked as an id: PlayAnim first stops the current one, which fires and clears any pending
 * animation callback, and then mirrors the id to the minions. The model row fetched through
 * ModelID supplies the summon, hit and death animations and the spawn and death effects. Hiding is
 * kept as a set of reasons that ApplyVisible folds into the avatar's and head info's active state.
 * In battle, synced role data can mark the character dead but never brings it back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using Games.Table;
using Games.GlobeDefine;
using Games.Animation_Modle;
using ProtobufPacket;

namespace Games.LogicObj
{
    /// <summary>
    /// A character in a scene or a battle: its model, animation, moving, effects, visibility
    /// layers, head info and, in battle, the role data the server syncs. Models are blank
    /// placeholders (see CharAvatar); moving goes straight to the target at MoveSpeed.
    /// </summary>
    public class Obj_Char : Obj
    {
        /// <summary>
        /// Animation ids for the default motions; the stand id is the starting default animation
        /// and the run id is what MoveTo plays unless told otherwise.
        /// </summary>
        public enum MOTION
        {
            NORMAL_STAND = 0,
            NORMAL_RUN = 1,
            INTERACT = 2,
        }

        public delegate void DelegateMoveOver();
        /// <summary>
        /// The animation id that was playing, and whether it ended by a stop and has a follow-up;
        /// StopAnim, the only caller in this class, always passes true and false.
        /// </summary>
        public delegate void DelegateAnimNotify(int nAnimId, bool callByStop, bool hasNext);
        public delegate void DelegateLoadOver(Obj_Char obj);

        /// <summary>
        /// What ChangeDefAnim replaced, so ReverDefAnim can put it back.
        /// </summary>
        public class DefaultAnimChangeInfo
        {
            public int m_OrgDefaultAnimId;
            public int m_NewDefaultAnimId;
        }

        protected override OBJ_TYPE _getObjType()
        {
            return OBJ_TYPE.OBJ_CHAR;
        }

        #region 属性
        public string RoleName = string.Empty;
        /// <summary>
        /// The model whose table row drives summon, hit and death; Init sets it and OrgModelID
        /// together, ChangeAvatar and RevertAvatar change only this one.
        /// </summary>
        public int ModelID = -1;
        public int OrgModelID = -1;
        public float MoveSpeed = 4.0f;
        public float NameDeltaHeight = 0.5f;
        public Vector3 SpawnPos = Vector3.zero;
        public Quaternion SpawnRot = Quaternion.identity;
        public GameObject HeadInfo;
        public AvatarParts AvatarParts;
        public AvatarLoadInfo OrgAvatarInfo;
        public Obj_Talisman CallTalisman;
        public HitFlyDeadParam HitDeadParam;
        public object HitParam;
        public EHitState NextHitState = EHitState.None;
        public DelegateLoadOver OnLoadOver;
        public bool IsBoss = false;
        public bool IsBigBomb = false;
        /// <summary>
        /// Counts as a hiding reason in IsVisible and blocks moving, but setting it does not
        /// refresh the avatar until something calls ApplyVisible.
        /// </summary>
        public bool IsHide = false;
        public bool IsShowHeadInfo = true;
        public bool IsShowInActQ = true;
        public bool IsMoveToNoFaceTo = false;
        public bool IsStoryMove = false;
        public bool IsMoving = false;

        protected bool m_bAlive = true;
        protected bool m_bLoadingAvatar = false;
        protected int m_CurAnimId = -1;
        /// <summary>
        /// The animation that PlayDefaultAnim returns to after moves, skills and loads.
        /// </summary>
        protected int m_CurDefaultAnimId = (int)MOTION.NORMAL_STAND;
        protected bool m_bHeadLooking = false;
        protected bool m_bSelectable = true;
        protected BattleRoleData m_BattleRoleData;
        protected BattleHeadInfoLogic m_BattleHeadInfoLogic;
        protected SkillLogic m_CurSkill;
        protected EffectLogic m_EffectLogic;
        protected MinionLogic m_MinionLogic;
        protected AnimationLogic m_AnimLogic;
        protected AvatarHeadMove m_HeadMove;
        protected NavMeshAgent m_NavAgent;
        protected Transform m_ShadowTrans;
        protected Transform m_HeadLookTarget;
        protected Vector3 m_HeadLookPos;
        protected GameObject m_MissionBoard;
        protected NameBoard m_NameBoard;
        protected AvatarLoadInfo m_CurAvatarInfo;
        protected DelegateMoveOver m_MoveOverNotify;
        protected DelegateAnimNotify m_AnimNotify;
        protected Vector3 m_MoveTarget;
        /// <summary>
        /// Distance at which the current move counts as arrived; MoveTo clamps negatives to zero.
        /// </summary>
        protected float m_MoveStopRange = 0f;
        protected Quaternion m_RotateFrom;
        protected Quaternion m_RotateTo;
        protected float m_RotateTime = 0f;
        protected float m_RotateElapsed = 0f;
        protected bool m_bRotating = false;
        /// <summary>
        /// Each key is one reason to hide; the bool values are always true, so the dictionary acts
        /// as a set and the character shows only when it is empty.
        /// </summary>
        protected Dictionary<int, bool> m_HideLayers = new Dictionary<int, bool>();
        /// <summary>
        /// Only effects from PlayEffectAtScene, so that ClearEfffect can destroy them as well;
        /// effects bound through EffectLogic are cleared there instead.
        /// </summary>
        protected List<GameObject> m_SceneEffects = new List<GameObject>();
        protected string m_BubbleText = string.Empty;
        protected float m_BubbleTime = 0f;

        public int CurAnimId { get { return m_CurAnimId; } }
        public int CurDefaultAnimId { get { return m_CurDefaultAnimId; } }
        public bool IsLoadingAvatar { get { return m_bLoadingAvatar; } }
        public bool IsHeadLooking { get { return m_bHeadLooking; } }
        public bool IsCameraVisible { get { return IsVisible(); } }
        public BattleRoleData BattleRoleData { get { return m_BattleRoleData; } set { m_BattleRoleData = value; } }
        public BattleHeadInfoLogic BattleHeadInfoLogic { get { return m_BattleHeadInfoLogic; } }
        public SkillLogic CurSkill { get { return m_CurSkill; } set { m_CurSkill = value; } }
        public MinionLogic ObjMinionLogic { get { return m_MinionLogic; } }
        public AnimationLogic AnimLogic { get { return m_AnimLogic; } }
        public AvatarHeadMove HeadMove { get { return m_HeadMove; } }
        public NavMeshAgent NavAgent { get { return m_NavAgent; } }
        public Transform ShadowTrans { get { return m_ShadowTrans; } }
        public Transform AvatarTrans { get { return CharAvatar.AvatarTrans; } }

        public Transform EffectPointTrans
        {
            // Falls back to the root transform when the effect logic has no point of its own, so
            // callers always get a transform to attach to.
            get { return EffectLogic.EffectPointTrans != null ? EffectLogic.EffectPointTrans : ObjTransform; }
        }

        protected EffectLogic EffectLogic
        {
            get
            {
                if (m_EffectLogic == null)
                {
                    // Made on first use and set up with the layer the object has at that moment; a
                    // later layer change is not passed on here.
                    m_EffectLogic = gameObject.TryAddComponent<EffectLogic>();
                    m_EffectLogic.InitEffect(gameObject, gameObject.layer);
                }
                return m_EffectLogic;
            }
        }
        #endregion

        #region 初始化
        public virtual bool Init(Obj_Init_Data initData)
        {
            if (initData == null)
            {
                return false;
            }
            // ModelID and OrgModelID start equal; only later avatar changes move ModelID away from
            // the original.
            ModelID = initData.m_nModelID;
            OrgModelID = initData.m_nModelID;
            ObjTransform.position = initData.m_CreatePos;
            ObjTransform.localEulerAngles = initData.m_CreateRot;
            // Read back from the transform after it is set, so the spawn rotation is the
            // quaternion of the given euler angles.
            SpawnPos = ObjTransform.position;
            SpawnRot = ObjTransform.rotation;
            m_bAlive = true;
            m_AnimLogic = gameObject.TryAddComponent<AnimationLogic>();
            m_HeadMove = gameObject.GetComponent<AvatarHeadMove>();
            m_NavAgent = gameObject.GetComponent<NavMeshAgent>();
            m_ShadowTrans = ObjTransform.Find("Shadow");
            // A minion id of -1 means the character has none.
            if (initData.m_nMinionID != -1)
            {
                AddMinion(initData.m_nMinionID);
            }
            if (initData.m_EffectList != null)
            {
                foreach (int effectId in initData.m_EffectList)
                {
                    PlayEffect(effectId);
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the model the init data names (a blank placeholder); OnLoadOver is told when done.
        /// </summary>
        public void LoadAvatar(Obj_Init_Data initData, int textureLoadPriority = 3000)
        {
            if (initData == null)
            {
                return;
            }
            AvatarLoadInfo info = new AvatarLoadInfo();
            // A refix model id other than -1 takes the place of the base model id as the body that
            // is shown.
            info.m_BodyId = initData.m_nRefixModelID != -1 ? initData.m_nRefixModelID : initData.m_nModelID;
            info.m_RoleMaskModelId = initData.m_nRoleMaskModelId;
            info.m_HangPieceDict = initData.m_HangPieceDic;
            info.m_OrnamentEffectTabID = initData.m_OrnamentEffectTabId;
            info.LoadDyeColor(initData.m_nDyeColorId);
            // Stored as the original look, which RevertAvatar falls back to when it is given null.
            OrgAvatarInfo = info;
            LoadAvatar(info);
        }

        protected void LoadAvatar(AvatarLoadInfo info)
        {
            if (info == null)
            {
                return;
            }
            // The loading flag is raised only for the span of the avatar calls below and is
            // lowered again before the callbacks run.
            m_bLoadingAvatar = true;
            m_CurAvatarInfo = info;
            CharAvatar.Load(info.m_BodyId, info.m_WeaponId);
            if (info.m_HasDyeColor)
            {
                CharAvatar.SetDyeColor(info.m_DyeColor0, info.m_DyeColor1, info.m_DyeColor2);
            }
            else
            {
                CharAvatar.ClearDyeColor();
            }
            m_bLoadingAvatar = false;
            // The default animation is restarted before OnLoadOver, so the callback sees the
            // character already standing in its default motion.
            PlayDefaultAnim();
            if (OnLoadOver != null)
            {
                OnLoadOver(this);
            }
        }

        public Tab_CharModel GetBaseCharModelTab()
        {
            return TableManager.GetCharModelByID(ModelID, 0);
        }

        public Transform FindCharModelPoint(string pointName)
        {
            return CharAvatar.FindCharModelPoint(pointName);
        }
        #endregion

        #region 换装
        /// <summary>
        /// Shows another model and returns what was shown, for RevertAvatar.
        /// </summary>
        public AvatarLoadInfo ChangeAvatar(int charModelId)
        {
            // May be null if no avatar was loaded yet; RevertAvatar treats null as a request for
            // OrgAvatarInfo.
            AvatarLoadInfo old = m_CurAvatarInfo;
            // Only the body id is set on the new info; weapon, mask, hang pieces and dye keep
            // whatever AvatarLoadInfo starts with.
            AvatarLoadInfo info = new AvatarLoadInfo();
            info.m_BodyId = charModelId;
            ModelID = charModelId;
            LoadAvatar(info);
            return old;
        }

        public void RevertAvatar(AvatarLoadInfo info)
        {
            AvatarLoadInfo org = info != null ? info : OrgAvatarInfo;
            if (org == null)
            {
                return;
            }
            ModelID = org.m_BodyId;
            LoadAvatar(org);
        }

        public bool HasChangeAvatar()
        {
            // Compares references, so reverting with OrgAvatarInfo or with null makes it false
            // again, while a fresh info for the same body still counts as changed.
            return m_CurAvatarInfo != null && OrgAvatarInfo != null && m_CurAvatarInfo != OrgAvatarInfo;
        }
        #endregion

        #region 动作
        public virtual bool PlayAnim(int animId, bool blend = true, bool ignoreSame = false)
        {
            // Negative ids are refused, which keeps -1, the no-animation value, from being played.
            if (animId < 0)
            {
                return false;
            }
            // Returns true without stopping anything, so a pending notify on the same animation
            // survives; for example, default stand 0 while 0 is already playing does nothing.
            if (ignoreSame && animId == m_CurAnimId)
            {
                return true;
            }
            // Stopping first fires the previous animation's notify before the new id is recorded.
            StopAnim();
            m_CurAnimId = animId;
            if (m_MinionLogic != null)
            {
                m_MinionLogic.OwnerPlayAnim(animId);
            }
            return true;
        }

        /// <summary>
        /// Plays an animation and tells the callback when it is stopped or replaced.
        /// </summary>
        public bool PlayAnimWithNotify(int animId, DelegateAnimNotify notify)
        {
            // PlayAnim fires the old callback through StopAnim before the new one is stored, so
            // the new notify never fires for the animation it replaces.
            if (!PlayAnim(animId, true, false))
            {
                return false;
            }
            m_AnimNotify = notify;
            return true;
        }

        public void StopAnim()
        {
            if (m_AnimNotify != null)
            {
                // The field is cleared before the call, so a callback that plays or stops an
                // animation cannot fire itself a second time.
                DelegateAnimNotify notify = m_AnimNotify;
                m_AnimNotify = null;
                notify(m_CurAnimId, true, false);
            }
            m_CurAnimId = -1;
        }

        public void PlayDefaultAnim()
        {
            // Passes ignoreSame, so calling it while the default is already playing is a no-op.
            PlayAnim(m_CurDefaultAnimId, true, true);
        }

        public DefaultAnimChangeInfo ChangeDefAnim(int animId, bool bPlayNow)
        {
            DefaultAnimChangeInfo info = new DefaultAnimChangeInfo();
            // The returned info holds both ids so that a later ReverDefAnim can tell whether this
            // change is still in effect.
            info.m_OrgDefaultAnimId = m_CurDefaultAnimId;
            info.m_NewDefaultAnimId = animId;
            m_CurDefaultAnimId = animId;
            if (bPlayNow)
            {
                PlayDefaultAnim();
            }
            return info;
        }

        public void ReverDefAnim(DefaultAnimChangeInfo info)
        {
            if (info == null)
            {
                return;
            }
            // Reverts only if no later change replaced this one. Example: stand to A returns
            // info1, then A to B returns info2; reverting info1 now does nothing because the
            // default is B. It also does not replay the default animation.
            if (m_CurDefaultAnimId == info.m_NewDefaultAnimId)
            {
                m_CurDefaultAnimId = info.m_OrgDefaultAnimId;
            }
        }

        /// <summary>
        /// Brings the character into the scene, with the summon animation of its model if asked.
        /// </summary>
        public void PlaySummon(bool bPlayAnim)
        {
            // Marks the character alive and clears only the Global hiding reason; other reasons
            // still in m_HideLayers keep it hidden.
            m_bAlive = true;
            SetVisible(true);
            Tab_CharModel model = GetBaseCharModelTab();
            // A summon animation id of -1 in the model row means none, so the default animation
            // plays instead.
            if (bPlayAnim && model != null && model.SummonAnimId != -1)
            {
                PlayAnim(model.SummonAnimId, true, false);
            }
            else
            {
                PlayDefaultAnim();
            }
            if (m_MinionLogic != null)
            {
                m_MinionLogic.OwnerPlaySummon();
            }
        }

        /// <summary>
        /// The spawn effects of the model row.
        /// </summary>
        public void PlaySpawnEffect()
        {
            Tab_CharModel model = GetBaseCharModelTab();
            if (model == null)
            {
                return;
            }
            for (int i = 0; i < model.getSpawnEffectCount(); i++)
            {
                // Entries of -1 in the row are empty slots and are skipped.
                if (model.GetSpawnEffectbyIndex(i) != -1)
                {
                    PlayEffect(model.GetSpawnEffectbyIndex(i));
                }
            }
        }

        public void PlayHeroWin()
        {
            PlayDefaultAnim();
        }

        public void PlayHeroLose()
        {
            PlayDefaultAnim();
        }
        #endregion

        #region 生死
        public bool IsAlive()
        {
            return m_bAlive;
        }

        public void SetAlive(bool bAlive)
        {
            m_bAlive = bAlive;
        }

        public virtual void BeKilled(int killerId)
        {
            // Subclasses that override BeKilled can still reach the base death path through
            // _BeKilled.
            _BeKilled(killerId);
        }

        protected void _BeKilled(int killerId)
        {
            PlayDead(killerId);
        }

        /// <summary>
        /// The death animation and effects of the model row; minions die with their owner.
        /// </summary>
        public void PlayDead(int killerId)
        {
            // Marked dead first, so IsCanMove refuses new moves and BeHit plays no hit animation
            // from here on.
            m_bAlive = false;
            // Passes false so the default animation is not started just before the death
            // animation; move-over notifies do not fire either.
            StopMove(false);
            Tab_CharModel model = GetBaseCharModelTab();
            if (model != null)
            {
                if (model.DieAnimId != -1)
                {
                    PlayAnim(model.DieAnimId, true, false);
                }
                for (int i = 0; i < model.getDieEffectCount(); i++)
                {
                    if (model.GetDieEffectbyIndex(i) != -1)
                    {
                        PlayEffect(model.GetDieEffectbyIndex(i));
                    }
                }
            }
            if (m_MinionLogic != null)
            {
                m_MinionLogic.OwnerBeKilled(killerId);
            }
        }
        #endregion

        #region 移动
        public void AddMoveOverNotify(DelegateMoveOver notify)
        {
            // Notifies are combined, so several callers can wait on one move; they are all dropped
            // after the next arrival.
            m_MoveOverNotify += notify;
        }

        public void ClearMoveOverNotify()
        {
            // StopMove does not clear these, so notifies added earlier stay attached and fire when
            // a later move arrives.
            m_MoveOverNotify = null;
        }

        public bool IsCanMove()
        {
            return m_bAlive && !IsHide;
        }

        // how near to its target the current move stops
        public float StopRange { get { return m_MoveStopRange; } }

        public void MoveTo(Vector3 targetPos, GameObject targetObj = null, float stopRange = 0f, int animId = (int)MOTION.NORMAL_RUN)
        {
            if (!IsCanMove())
            {
                return;
            }
            m_MoveTarget = targetPos;
            // Example: stopRange -2 becomes 0, so the character walks all the way onto the target
            // point.
            m_MoveStopRange = stopRange < 0f ? 0f : stopRange;
            IsMoving = true;
            // With IsMoveToNoFaceTo set, the character slides toward the target while keeping its
            // current facing.
            if (!IsMoveToNoFaceTo)
            {
                FaceTo(targetPos);
            }
            // ignoreSame keeps an already running run animation from restarting when moves are
            // chained.
            PlayAnim(animId, true, true);
        }

        public void MoveTo(Vector3 targetPos, GameObject targetObj, float stopRange, FindPath_Option option)
        {
            // The option is not used here; this overload moves the same way as the one above, with
            // the default run animation.
            MoveTo(targetPos, targetObj, stopRange);
        }

        public void MoveTo(Obj_Char target, float stopRange = -1f, int animId = (int)MOTION.NORMAL_RUN)
        {
            if (target == null)
            {
                return;
            }
            Obj_NPC npc = target as Obj_NPC;
            // Only the main player walking to an NPC gets the NPC hook; other characters keep
            // whatever move notifies they already had.
            bool bToNpc = null != npc && this == ObjManager.MainPlayer;
            if (bToNpc)
            {
                // Earlier notifies are dropped so that only the NPC's handler runs when this walk
                // ends.
                ClearMoveOverNotify();
            }
            // A negative range means the default stopping distance of 1.0, so the walker stops
            // beside the NPC instead of on top of it.
            MoveTo(target.Position, target.gameObject, stopRange < 0f ? 1.0f : stopRange, animId);
            // the main player's walk to an NPC ends at the NPC: its misc logic or its dialog takes over
            if (bToNpc)
            {
                AddMoveOverNotify(npc.OnMoveToNpcDone);
            }
        }

        public void StopMove(bool bPlayDefault = true)
        {
            // The default animation is restored only if a move was really running, so stopping an
            // idle character leaves its animation alone.
            bool bWasMoving = IsMoving;
            IsMoving = false;
            if (bWasMoving && bPlayDefault)
            {
                PlayDefaultAnim();
            }
        }

        protected virtual void OnMoveOver()
        {
            IsMoving = false;
            PlayDefaultAnim();
            if (m_MoveOverNotify != null)
            {
                // Copied and cleared before the call, so a callback that starts a new move and
                // adds its own notify does not have it wiped afterwards.
                DelegateMoveOver notify = m_MoveOverNotify;
                m_MoveOverNotify = null;
                notify();
            }
        }

        protected virtual void Update()
        {
            if (IsMoving)
            {
                Vector3 pos = Position;
                // Only the horizontal distance counts, and the height the character already has is
                // kept while it moves.
                Vector3 delta = m_MoveTarget - pos;
                delta.y = 0f;
                float dist = delta.magnitude;
                float step = MoveSpeed * Time.deltaTime;
                // Arrives when inside the stop range or when this frame's step would overshoot.
                // Example: MoveSpeed 4 and deltaTime 0.02 give a step of 0.08; at a distance of
                // 0.05 with range 0 the character snaps onto the target and arrives.
                if (dist <= m_MoveStopRange || dist <= step)
                {
                    // Snaps only on an overshoot; when inside the stop range it stops where it
                    // stands, for example 0.5 away with a range of 1.
                    if (dist > m_MoveStopRange)
                    {
                        Position = new Vector3(m_MoveTarget.x, pos.y, m_MoveTarget.z);
                    }
                    OnMoveOver();
                }
                else
                {
                    // Moves one step along the unit direction; dist is above the step here, so it
                    // is never zero.
                    Position = pos + delta / dist * step;
                }
            }
            if (m_bRotating)
            {
                m_RotateElapsed += Time.deltaTime;
                // A tween time of zero or less finishes in one frame. Example: time 0.2 and
                // deltaTime 0.05 give t of 0.25, 0.5, 0.75, then 1, and the tween ends on the
                // fourth frame.
                float t = m_RotateTime <= 0f ? 1f : Mathf.Clamp01(m_RotateElapsed / m_RotateTime);
                ObjTransform.rotation = Quaternion.Slerp(m_RotateFrom, m_RotateTo, t);
                if (t >= 1f)
                {
                    m_bRotating = false;
                }
            }
        }

        public void FaceTo(Vector3 targetPos)
        {
            Vector3 dir = targetPos - Position;
            dir.y = 0f;
            // A target almost under the character, within 0.01 horizontally, leaves the facing as
            // is instead of looking along a near-zero vector.
            if (dir.sqrMagnitude < 0.0001f)
            {
                return;
            }
            // Turning at once does not stop a running tween, which keeps overwriting the rotation
            // in Update until it ends.
            ObjTransform.rotation = Quaternion.LookRotation(dir);
        }

        public void FaceToWithTween(Vector3 targetPos, float time = 0.2f)
        {
            Vector3 dir = targetPos - Position;
            dir.y = 0f;
            if (dir.sqrMagnitude < 0.0001f)
            {
                return;
            }
            StartRotate(Quaternion.LookRotation(dir), time);
        }

        public void RotateToWithTween(Vector3 eulerAngles, float time)
        {
            StartRotate(Quaternion.Euler(eulerAngles), time);
        }

        public void StopRotateToWithTween()
        {
            m_bRotating = false;
        }

        private void StartRotate(Quaternion to, float time)
        {
            // The tween always starts from the present rotation, so a new call smoothly takes over
            // from one that is still running.
            m_RotateFrom = ObjTransform.rotation;
            m_RotateTo = to;
            m_RotateTime = time;
            m_RotateElapsed = 0f;
            m_bRotating = true;
        }
        #endregion

        #region 看向
        public void BeginHeadLookAt(bool bLookAtCamera, bool bImmediately = false)
        {
            m_bHeadLooking = true;
            // Without a camera, or when the camera is not asked for, only the looking flag is set
            // and the previous target stays.
            if (bLookAtCamera && Camera.main != null)
            {
                m_HeadLookTarget = Camera.main.transform;
            }
        }

        public void HeadLookAt(Transform target)
        {
            m_bHeadLooking = true;
            m_HeadLookTarget = target;
            if (m_HeadMove != null)
            {
                // The head mover is told about transform targets only; a point target is kept in
                // m_HeadLookPos alone.
                m_HeadMove.lookAtTarget = target;
            }
        }

        public void HeadLookAt(Vector3 targetPos)
        {
            m_bHeadLooking = true;
            m_HeadLookTarget = null;
            m_HeadLookPos = targetPos;
        }

        public void StopHeadLookAt(bool bImmediately = true)
        {
            m_bHeadLooking = false;
            m_HeadLookTarget = null;
            if (m_HeadMove != null)
            {
                m_HeadMove.lookAtTarget = null;
            }
        }
        #endregion

        #region 特效
        public void PlayEffect(int effectId, EffectLogic.EffectLoadOverDelegate delLoadOver = null, EffectLogic.EffectStopDelegate delStop = null, object param = null)
        {
            EffectLogic.PlayEffect(effectId, delLoadOver, delStop, param);
        }

        public void StopEffect(int effectId, bool bStopAll = true)
        {
            EffectLogic.StopEffect(effectId, bStopAll);
        }

        public void StopEffect()
        {
            ClearEfffect();
        }

        public void ClearEfffect()
        {
            // Clears the bound effects and also destroys each scene effect this character placed;
            // entries already destroyed elsewhere compare equal to null and are skipped.
            EffectLogic.ClearEffect();
            foreach (GameObject effect in m_SceneEffects)
            {
                if (effect != null)
                {
                    Destroy(effect);
                }
            }
            m_SceneEffects.Clear();
        }

        /// <summary>
        /// An effect placed in the scene at the character (or at one of its model points), not bound to it.
        /// </summary>
        public GameObject PlayEffectAtScene(int effectId, int layer = -1, string pointName = "")
        {
            // Returns null for negative ids or when no scene is loaded, and nothing is tracked in
            // that case.
            if (effectId < 0 || GameManager.CurScene == null)
            {
                return null;
            }
            // An empty name, or a point the model does not have, puts the effect at the
            // character's own position.
            Transform point = string.IsNullOrEmpty(pointName) ? null : FindCharModelPoint(pointName);
            GameObject effect = GameManager.CurScene.PlayEffect(effectId, point != null ? point.position : Position, true);
            if (effect != null)
            {
                m_SceneEffects.Add(effect);
            }
            return effect;
        }

        // the effect that a misc logic plays, in the scene at the character (the NPC's or the main player's)
        public GameObject PlayEffectAtSceneByNpcMisc(int effectId)
        {
            return PlayEffectAtScene(effectId);
        }
        #endregion

        #region 显示
        /// <summary>
        /// Hides or shows the character for one reason; it shows only when no reason hides it.
        /// </summary>
        public void SetVisible(ObjVisibleLayer layer, bool bVisible, params ObjVisible[] parts)
        {
            SetVisible((int)layer, bVisible, parts);
        }

        /// <summary>
        /// The reason may also be a key of the caller's own (e.g. an effect's instance id).
        /// </summary>
        public void SetVisible(int layer, bool bVisible, params ObjVisible[] parts)
        {
            if (bVisible)
            {
                // Removing a reason that was never added does nothing, so showing is safe to
                // repeat. Example: hidden for Global and for an effect key, showing Global still
                // leaves the character hidden.
                m_HideLayers.Remove(layer);
            }
            else
            {
                m_HideLayers[layer] = true;
            }
            ApplyVisible();
        }

        public void SetVisible(bool bVisible)
        {
            SetVisible(ObjVisibleLayer.Global, bVisible);
        }

        public bool IsVisible()
        {
            return m_HideLayers.Count == 0 && !IsHide;
        }

        protected virtual void ApplyVisible()
        {
            Transform avatar = AvatarTrans;
            if (avatar != null)
            {
                // The avatar object and the head info are switched together; the head info also
                // obeys IsShowHeadInfo.
                avatar.gameObject.SetActive(IsVisible());
            }
            if (HeadInfo != null)
            {
                HeadInfo.SetActive(IsVisible() && IsShowHeadInfo);
            }
        }

        public void SetSelectable(bool bSelectable, Obj_Char selecter = null)
        {
            m_bSelectable = bSelectable;
        }

        public void Bubble(string text, float time)
        {
            m_BubbleText = text;
            m_BubbleTime = time;
        }

        public void Bubble(int dictId, float time)
        {
            Bubble(StrDictionary.GetDicByID(dictId), time);
        }

        public void HideMissionBoard()
        {
            if (m_MissionBoard != null)
            {
                m_MissionBoard.SetActive(false);
            }
        }

        public void SetBattleNameBoardActive(bool bActive)
        {
            if (m_BattleHeadInfoLogic != null)
            {
                m_BattleHeadInfoLogic.gameObject.SetActive(bActive);
            }
        }

        public void InitNameBoardForBattle()
        {
            if (HeadInfo == null)
            {
                // Made only if the character has no head info yet; an existing head info object is
                // reused and gets the battle logic added to it.
                HeadInfo = new GameObject("BattleHeadInfo");
                HeadInfo.transform.SetParent(ObjTransform, false);
            }
            m_BattleHeadInfoLogic = HeadInfo.TryAddComponent<BattleHeadInfoLogic>();
            m_BattleHeadInfoLogic.BindObjChar = this;
        }
        #endregion

        #region 战斗
        public void InitForBattle(BattleRoleData roleData)
        {
            m_BattleRoleData = roleData;
            // Without role data the character counts as alive; with data it follows the Dead flag.
            m_bAlive = roleData == null || !roleData.Dead;
        }

        public void SyncAttrs(RoleSync sync)
        {
            if (sync == null)
            {
                return;
            }
            if (m_BattleRoleData == null)
            {
                // The first sync builds the role data; later syncs update the same object in
                // place.
                m_BattleRoleData = new BattleRoleData(sync, this);
            }
            else
            {
                m_BattleRoleData.Sync(sync);
            }
            RefreshHP();
        }

        public void RefreshHP()
        {
            // Can only mark the character dead, never alive. Example: a sync with HP 0 kills it,
            // and a later sync with HP 50 leaves it dead until InitForBattle, SetAlive or
            // PlaySummon is called.
            if (m_BattleRoleData != null && m_BattleRoleData.HP <= 0)
            {
                m_bAlive = false;
            }
        }

        public bool CastSkill(int skillId, List<Hit> hits, int targetId)
        {
            Tab_SkillEx skillEx = TableManager.GetSkillExByID(skillId, 0);
            // Without a SkillEx row nothing is created and false is returned.
            if (skillEx == null)
            {
                return false;
            }
            // The skill runs on its own child object, which OnSkillEnd destroys as a whole.
            GameObject go = new GameObject("Skill_" + skillId);
            go.transform.SetParent(ObjTransform, false);
            SkillLogic skill = go.AddComponent<SkillLogic>();
            skill.Caster = this;
            skill.SkillID = skillId;
            skill.SkillExTab = skillEx;
            skill.TargetSelectId = targetId;
            // the skill empties its list of hits once they are done; the message's own list stays for the battle's record
            skill.HitInfos = new List<Hit>(hits);
            skill.processHit = ProcessSkillHit;
            // m_CurSkill now points to this skill; IsSkillDone, StopSkill and OnSkillEnd act only
            // on the skill held here.
            m_CurSkill = skill;
            skill.Cast();
            return true;
        }

        // a hit of the skill that reaches its targets: the events of its results (all, or the one of that index) run in the battle
        void ProcessSkillHit(Hit hit, int index)
        {
            BattleController battle = BattleController.CurBattleController;
            if (battle == null || hit == null)
            {
                return;
            }
            // Example: with three results and index 1, only the second result's events run; with
            // index -1 all three run in order.
            for (int i = 0; i < hit.hitResults.Count; i++)
            {
                if (index == -1 || index == i)
                {
                    battle.ExcuteBattleEventsImm(hit.hitResults[i].events);
                }
            }
        }

        /// <summary>
        /// An instance of the skill prefab Skill/skillName under the character, named by the key of
        /// the one that loads it; its root carries the SkillLogic.
        /// </summary>
        public SkillLogic LoadSkillLogic(int key, string skillName)
        {
            // Loaded under the character with the name skillName_key, so two loaders of the same
            // prefab get different object names.
            GameObject go = AssetManager.LoadObj("Skill/" + skillName, ObjTransform, skillName + "_" + key, false);
            if (go == null)
            {
                return null;
            }
            return go.TryAddComponent<SkillLogic>();
        }

        public bool IsSkillDone()
        {
            // No current skill counts as done, so a caster that never cast does not hold up the
            // flow that waits on it.
            return m_CurSkill == null || m_CurSkill.IsSkillDone();
        }

        public void StopSkill()
        {
            if (m_CurSkill != null)
            {
                m_CurSkill.StopSkill();
            }
        }

        public void ClearCurrSkillHit()
        {
            if (m_CurSkill != null)
            {
                m_CurSkill.CanDoHit = false;
            }
        }

        public void OnUseSkill(int skillId)
        {
        }

        public void OnSkillEnd()
        {
            if (m_CurSkill != null)
            {
                // Destroys the whole object the skill sits on, which for CastSkill is the Skill_
                // child.
                Destroy(m_CurSkill.gameObject);
                m_CurSkill = null;
            }
            PlayDefaultAnim();
        }

        public void BeHit(HitEvent e)
        {
            if (e == null)
            {
                return;
            }
            // A hit resets the pending hit state before anything else; BreakHitState also clears
            // HitParam.
            NextHitState = EHitState.None;
            Tab_CharModel model = GetBaseCharModelTab();
            // The hit animation is chosen by the alive flag as it was before this hit; RefreshHP
            // afterward may then mark the character dead.
            if (model != null && model.HitAnimId != -1 && IsAlive())
            {
                PlayAnim(model.HitAnimId, true, false);
            }
            RefreshHP();
        }

        public void BreakHitState()
        {
            NextHitState = EHitState.None;
            HitParam = null;
        }

        public void OnImpactModify(List<ImpactInfo> lastImpacts)
        {
            RefreshHP();
        }

        public void CheckSwitchState(int oldSP, int newSP)
        {
        }

        public void CheckCanUseSkillEffect(int oldSP, int newSP)
        {
        }

        public bool HasImpact(int impactId, int senderId = -1)
        {
            // A sender id of -1 is passed on as given; without role data every status query here
            // is false.
            return m_BattleRoleData != null && m_BattleRoleData.HasImpact(impactId, senderId);
        }

        public bool IsStun() { return m_BattleRoleData != null && m_BattleRoleData.IsStun(); }
        public bool IsIce() { return m_BattleRoleData != null && m_BattleRoleData.IsIce(); }
        public bool IsSilence() { return m_BattleRoleData != null && m_BattleRoleData.IsSilence(); }
        public bool IsCursed() { return m_BattleRoleData != null && m_BattleRoleData.IsCursed(); }
        public bool IsNothingness() { return m_BattleRoleData != null && m_BattleRoleData.IsNothingness(); }
        public bool IsAlwaysDay() { return m_BattleRoleData != null && m_BattleRoleData.IsAlwaysDay(); }
        public bool IsAlwaysNight() { return m_BattleRoleData != null && m_BattleRoleData.IsAlwaysNight(); }
        public bool IsAlwaysEnvEnhance() { return m_BattleRoleData != null && m_BattleRoleData.IsAlwaysEnvEnhance(); }

        /// <summary>
        /// A part of a boss made of several pieces.
        /// </summary>
        public bool IsParts()
        {
            // A character without AvatarParts counts as whole, as does the MAIN part.
            return AvatarParts != null && AvatarParts.Type != E_AvatarPart.MAIN;
        }

        public void HeroOnBattleStart() { PlayDefaultAnim(); }
        public void HeroOnEnemyDead() { }
        public void HeroOnOurDead() { }
        public void HeroOnOurUseSkill() { }
        #endregion

        #region 随从
        public Obj_Minion AddMinion(int minionId)
        {
            // The minion logic is created lazily and shared by both overloads, so PlayAnim,
            // PlaySummon and PlayDead reach every minion added either way.
            if (m_MinionLogic == null)
            {
                m_MinionLogic = gameObject.TryAddComponent<MinionLogic>();
            }
            return m_MinionLogic.AddMinion(minionId);
        }

        public bool AddMinion(Obj_Minion minion)
        {
            if (minion == null)
            {
                return false;
            }
            if (m_MinionLogic == null)
            {
                m_MinionLogic = gameObject.TryAddComponent<MinionLogic>();
            }
            return m_MinionLogic.AddMinion(minion);
        }
        #endregion

        #region 气泡
        /// <summary>
        /// Says, by the row's chance in percent, one of the lines of a Tab_RandomMonsterBubble row.
        /// </summary>
        public void RandomMonsterBubble(int provokeId, bool bProvoke, int gatherType)
        {
            Tab_RandomMonsterBubble tabBubble = TableManager.GetRandomMonsterBubbleByID(provokeId, 0);
            // Range on ints leaves out its upper bound, so the roll is 0 to 99. Example: a chance
            // of 30 passes for rolls 0 to 29, which is 30 percent; 0 never passes and 100 always
            // does.
            if (tabBubble == null || UnityEngine.Random.Range(0, 100) >= tabBubble.Chance)
            {
                return;
            }
            List<string> texts = new List<string>();
            for (int i = 0; i < tabBubble.getTextCount(); i++)
            {
                // Empty lines are skipped so the random pick never lands on a blank bubble.
                if (!string.IsNullOrEmpty(tabBubble.GetTextbyIndex(i)))
                {
                    texts.Add(tabBubble.GetTextbyIndex(i));
                }
            }
            if (texts.Count > 0)
            {
                // The pick runs from 0 to texts.Count minus one, and the time for the bubble comes
                // from the same row.
                Bubble(texts[UnityEngine.Random.Range(0, texts.Count)], tabBubble.Time);
            }
        }
        #endregion
    }
}
