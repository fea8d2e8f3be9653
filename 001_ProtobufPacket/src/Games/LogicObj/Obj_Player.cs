/*
 * Drives a player object in a scene: its identity and display fields, its head-info board, model
 * swaps, the called card and talisman, and relax animations. Model changes go through a new
 * AvatarLoadInfo that also becomes OrgAvatarInfo. The card and the talisman are created through
 * ObjManager after the previous one is removed, so at most one of each is held. Relax state works
 * like a small state machine. BeginRelax stops movement, records the id and start time and plays
 * the animation; a With flag set afterwards marks a partner. IsRelaxCanMove reads those flags, and
 * the Req methods check it through IsCanOperate_Move before acting. EndRelax clears every flag and
 * returns to the default animation.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

namespace Games.LogicObj
{
    /// <summary>
    /// A player in a scene (the main player or another one): who it is, the hero it shows, the card
    /// and talisman it has called out, its head info and its relax animations.
    /// </summary>
    public class Obj_Player : Obj_Char
    {
        public ulong GUID = ulong.MaxValue;
        public ulong HeadIcon = 0;
        public int Level = 1;
        public int HeadFrame = -1;
        public ulong Guild = ulong.MaxValue;
        public string GuildName = string.Empty;
        public _MsdkPlatData MsdkPlatData;
        public int CurHeroId = -1;
        public int RoleMaskModelId = -1;
        public int TitleId = -1;
        public string m_titleName = string.Empty;
        public STEP_TYPE CurStepType;
        public GameObject MoveTarget;
        public bool EventMove = false;
        public Obj_Card CallCard;
        /// <summary>
        /// Read by ReqPlayRelaxAnimWithHero, which accepts it only when it is an Obj_Player.
        /// </summary>
        public Obj_Char m_selectTarget;
        public ThirdPersonController ThirdController;

        private PlayerHeadInfoLogic m_PlayerHeadInfoLogic;
        /// <summary>
        /// Stays -1 while no relax animation is running; BeginRelax sets it and EndRelax resets it.
        /// </summary>
        private int m_RelaxWithId = -1;
        /// <summary>
        /// Time.time in seconds at the moment BeginRelax ran.
        /// </summary>
        private float m_RelaxWithStartTime = 0f;
        private bool m_bRelaxWithCard = false;
        private bool m_bRelaxWithHero = false;
        private bool m_bRelaxWithNpcDialog = false;
        private bool m_bInRelaxAnim = false;
        /// <summary>
        /// The partner of a relax with a hero; both players point at each other while the relax
        /// lasts.
        /// </summary>
        private Obj_Player m_RelaxPlayer;
        private int m_OrnamentEffectId = -1;

        protected override OBJ_TYPE _getObjType()
        {
            return OBJ_TYPE.OBJ_PLAYER;
        }

        public PlayerHeadInfoLogic PlayerHeadInfoLogic { get { return m_PlayerHeadInfoLogic; } }
        /// <summary>
        /// Looked up with GetComponent on every read.
        /// </summary>
        public Collider Collider { get { return gameObject.GetComponent<Collider>(); } }
        /// <summary>
        /// Falls back to the model's HeadInfoPoint when no head info object exists.
        /// </summary>
        public Transform HeadInfoTran { get { return HeadInfo == null ? FindCharModelPoint("HeadInfoPoint") : HeadInfo.transform; } }
        public int RelaxWithId { get { return m_RelaxWithId; } }
        public float RelaxWithStartTime { get { return m_RelaxWithStartTime; } }
        public bool IsRelaxWithCard { get { return m_bRelaxWithCard; } }
        public bool IsRelaxWithHero { get { return m_bRelaxWithHero; } }
        public Obj_Player RelaxPlayer { get { return m_RelaxPlayer; } }

        public bool IsMainPlayer()
        {
            return ObjManager.MainPlayer == this;
        }

        public int GetCurHeroId()
        {
            // Only the main player reads the data pool, and only when both the pool and its hero
            // data exist; every other case returns the CurHeroId field.
            if (IsMainPlayer() && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeroData != null)
            {
                return GameManager.PlayerDataPool.PlayerHeroData.CurHeroId;
            }
            return CurHeroId;
        }

        public bool IsCanOperate_Move()
        {
            // True only when the base IsCanMove passes and no partner relax is running; a solo
            // relax does not block.
            return IsCanMove() && IsRelaxCanMove();
        }

        #region 头顶信息
        public void InitNameBoard(bool bShow)
        {
            if (HeadInfo == null)
            {
                // Creates an empty holder object; SetParent with false keeps its local transform
                // values under ObjTransform.
                HeadInfo = new GameObject("PlayerHeadInfo");
                HeadInfo.transform.SetParent(ObjTransform, false);
            }
            m_PlayerHeadInfoLogic = HeadInfo.TryAddComponent<PlayerHeadInfoLogic>();
            m_PlayerHeadInfoLogic.Init(this);
            HeadInfo.SetActive(bShow);
        }

        /// <summary>
        /// A head info of the given UI (story copies use their own).
        /// </summary>
        public void InitNameBoard(UIPathData pathData, bool bShow)
        {
            // A null path falls back to the overload that builds the empty holder.
            if (pathData == null)
            {
                InitNameBoard(bShow);
                return;
            }
            AssetManager.LoadHeadInfoPrefab(pathData, gameObject, pathData.bundleName, (GameObject headInfo) =>
            {
                // The load can finish after this object is destroyed; Unity's == null is true for
                // a destroyed object, so the callback stops there.
                if (headInfo == null || this == null)
                {
                    return;
                }
                HeadInfo = headInfo;
                // Unlike the other overload, the logic is only read here and never added, so a
                // prefab without it is shown without Init.
                m_PlayerHeadInfoLogic = headInfo.GetComponent<PlayerHeadInfoLogic>();
                if (m_PlayerHeadInfoLogic != null)
                {
                    m_PlayerHeadInfoLogic.Init(this);
                }
                headInfo.SetActive(bShow);
            });
        }

        public void ShowHeadInfo()
        {
            ShowHeadInfo(RoleName);
        }

        public void ShowHeadInfo(string name)
        {
            // The flag is set even when HeadInfo is null; the board becomes active only if
            // IsVisible is true.
            IsShowHeadInfo = true;
            if (HeadInfo != null)
            {
                HeadInfo.SetActive(IsVisible());
            }
            if (m_PlayerHeadInfoLogic != null)
            {
                m_PlayerHeadInfoLogic.ShowRoleName(name);
            }
        }

        public void HideHeadInfo()
        {
            IsShowHeadInfo = false;
            if (HeadInfo != null)
            {
                HeadInfo.SetActive(false);
            }
        }

        public void UpdateHeadInfoName()
        {
            if (m_PlayerHeadInfoLogic != null)
            {
                m_PlayerHeadInfoLogic.ShowRoleName(RoleName);
                m_PlayerHeadInfoLogic.UpdateGuildName(GuildName);
            }
        }

        public void UpdateHeadIcon()
        {
            // Only the main player takes the icon from the data pool; other players keep their
            // value until the ulong overload sets it.
            if (IsMainPlayer() && GameManager.PlayerDataPool != null)
            {
                HeadIcon = GameManager.PlayerDataPool.Icon;
            }
        }

        public void UpdateHeadIcon(ulong icon)
        {
            HeadIcon = icon;
        }

        public void OnUpdateTitle(int titleId, string titleName)
        {
            // Stored even when the head logic is missing.
            TitleId = titleId;
            m_titleName = titleName;
            if (m_PlayerHeadInfoLogic != null)
            {
                m_PlayerHeadInfoLogic.UpdateTitle(titleId, titleName);
            }
        }

        public void CancelSelectTarget()
        {
            m_selectTarget = null;
        }
        #endregion

        #region 模型
        /// <summary>
        /// Shows another model with its dye and hang pieces (hero switch, skin, role mask).
        /// </summary>
        public void UpdatePlayerModel(int modelId, int dyeColorId, Dictionary<int, int> hangPieces)
        {
            // The current ornament id is carried into the new info. That info also replaces
            // OrgAvatarInfo, so RevertAvatarTop returns to the latest model set here.
            AvatarLoadInfo info = new AvatarLoadInfo();
            info.m_BodyId = modelId;
            info.m_HangPieceDict = hangPieces;
            info.m_OrnamentEffectTabID = m_OrnamentEffectId;
            info.LoadDyeColor(dyeColorId);
            ModelID = modelId;
            OrgAvatarInfo = info;
            LoadAvatar(info);
        }

        /// <summary>
        /// Back to the model the player had before any change of avatar.
        /// </summary>
        public void RevertAvatarTop()
        {
            RevertAvatar(OrgAvatarInfo);
        }

        public void ChangeOrnamentEffect(int ornamentEffectId)
        {
            // Stored for the next UpdatePlayerModel and also written into the current
            // OrgAvatarInfo.
            m_OrnamentEffectId = ornamentEffectId;
            if (OrgAvatarInfo != null)
            {
                OrgAvatarInfo.m_OrnamentEffectTabID = ornamentEffectId;
            }
        }
        #endregion

        #region 召唤
        public void CreateCallCard(int cardId, int curSkinId, int modelId, int dyeColorId, int ornamentEffectId)
        {
            // Removes the previous card first. The new card starts at the player's position and
            // local Euler angles, and its fields are set only when creation returns a card.
            DeleteCallCard();
            Obj_Init_Data initData = new Obj_Init_Data();
            initData.m_nModelID = modelId;
            initData.m_nDyeColorId = dyeColorId;
            initData.m_OrnamentEffectTabId = ornamentEffectId;
            initData.m_CreatePos = Position;
            initData.m_CreateRot = ObjTransform.localEulerAngles;
            Obj_Card card = ObjManager.CreateCard(initData, string.Empty, this);
            if (card != null)
            {
                card.CardId = cardId;
                card.CurSkinId = curSkinId;
                card.Owner = this;
            }
        }

        /// <summary>
        /// The player was hidden (or shown again) for the limit of players on screen; its called
        /// card and talisman go with it.
        /// </summary>
        public void OnDisplayHide()
        {
            SetCallVisible(false);
        }

        public void OnDisplayShow()
        {
            SetCallVisible(true);
        }

        private void SetCallVisible(bool bVisible)
        {
            if (CallCard != null)
            {
                // Both objects are set on the MaxSameScreen layer.
                CallCard.SetVisible(ObjVisibleLayer.MaxSameScreen, bVisible);
            }
            if (CallTalisman != null)
            {
                CallTalisman.SetVisible(ObjVisibleLayer.MaxSameScreen, bVisible);
            }
        }

        public void DeleteCallCard()
        {
            if (CallCard == null)
            {
                return;
            }
            // Removed through ObjManager by ObjID, and the field is then cleared.
            ObjManager.RemoveObj(CallCard.ObjID);
            CallCard = null;
        }

        public void CreateCallTalisman(int talismanSkinId)
        {
            UpdateCallTalisman(talismanSkinId);
        }

        /// <summary>
        /// The talisman of the skin follows the player; -1 takes it away.
        /// </summary>
        public void UpdateCallTalisman(int talismanSkinId, int nLayer = -1, Transform fakeTransform = null)
        {
            // The old talisman is removed before the lookup, so -1 or any unknown id leaves no
            // talisman. nLayer defaults to -1 and is passed on unchanged.
            if (CallTalisman != null)
            {
                ObjManager.RemoveObj(CallTalisman.ObjID);
                CallTalisman = null;
            }
            Tab_TalismanSkin tabSkin = TableManager.GetTalismanSkinByID(talismanSkinId, 0);
            if (tabSkin == null)
            {
                return;
            }
            Obj_Init_Data initData = new Obj_Init_Data();
            initData.m_nModelID = tabSkin.CharModelId;
            CallTalisman = ObjManager.CreateTalisman(initData, ObjTransform, nLayer, fakeTransform);
        }
        #endregion

        #region 休闲动作
        public bool IsInRelaxAnim()
        {
            return m_bInRelaxAnim;
        }

        public bool IsRelaxWithNpcDialog()
        {
            return m_bRelaxWithNpcDialog;
        }

        /// <summary>
        /// A relax animation with a partner holds the player in place; a solo one does not.
        /// </summary>
        public bool IsRelaxCanMove()
        {
            // For example, HeroPlayRelaxAnim sets none of these flags and movement stays allowed,
            // while PlayRelaxAnimWithCard sets the card flag and this returns false.
            return !m_bRelaxWithCard && !m_bRelaxWithHero && !m_bRelaxWithNpcDialog;
        }

        private void BeginRelax(int relaxId, int animId)
        {
            // Movement stops first, and then the id, start time and in-relax flag are set before
            // the animation plays.
            StopMove();
            m_RelaxWithId = relaxId;
            m_RelaxWithStartTime = Time.time;
            m_bInRelaxAnim = true;
            PlayAnim(animId, true, false);
        }

        /// <summary>
        /// Clears every partner flag and the partner link, so the stop methods share one way back
        /// to the default animation.
        /// </summary>
        private void EndRelax()
        {
            m_bInRelaxAnim = false;
            m_bRelaxWithCard = false;
            m_bRelaxWithHero = false;
            m_bRelaxWithNpcDialog = false;
            m_RelaxWithId = -1;
            m_RelaxPlayer = null;
            PlayDefaultAnim();
        }

        public void HeroPlayRelaxAnim(int relaxAnimId, bool bFromServer)
        {
            BeginRelax(relaxAnimId, relaxAnimId);
        }

        // the server plays it for the player and those around (GC_HERO_RELAXANIM)
        public void ReqHeroPlayRelaxAnim(int relaxAnimId)
        {
            if (!IsCanOperate_Move())
            {
                return;
            }
            // Nothing plays locally here; a packet goes out only when the move check passes.
            CG_HERO_RELAXANIM_PAK pak = new CG_HERO_RELAXANIM_PAK();
            pak.data.HeroId = GetCurHeroId();
            pak.data.RelaxAnimId = relaxAnimId;
            pak.SendPacket();
        }

        public void CallCardPlayRelaxAnim(int relaxAnimId, int soundIndex)
        {
            if (CallCard != null)
            {
                CallCard.PlayAnim(relaxAnimId, true, false);
            }
        }

        public void PlayRelaxAnimWithCard(int relaxAnimId, bool bFromLocal, bool bLoop)
        {
            BeginRelax(relaxAnimId, relaxAnimId);
            // The flag is set after BeginRelax; the called card, if present, plays the same id.
            m_bRelaxWithCard = true;
            if (CallCard != null)
            {
                CallCard.PlayAnim(relaxAnimId, true, false);
            }
        }

        // with the called card; the server plays it (GC_RELAXANIM_WITHCARD)
        public void ReqPlayRelaxAnimWithCard(int relaxAnimId)
        {
            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCallCard();
            // Needs both the scene card object and the called card in the bag, as well as the move
            // check.
            if (CallCard == null || card == null || !IsCanOperate_Move())
            {
                return;
            }
            CG_RELAXANIM_WITHCARD_PAK pak = new CG_RELAXANIM_WITHCARD_PAK();
            pak.data.CardGuid = card.Guid;
            pak.data.RelaxAnimId = relaxAnimId;
            pak.SendPacket();
        }

        public void StopRelaxAnimWithCard()
        {
            // Does nothing unless a relax with the card is running; the card returns to its
            // default animation before EndRelax clears the flag.
            if (!m_bRelaxWithCard)
            {
                return;
            }
            if (CallCard != null)
            {
                CallCard.PlayDefaultAnim();
            }
            EndRelax();
        }

        public void PlayRelaxAnimWithHero(Obj_Player receiver, int relaxAnimId, bool bFromLocal)
        {
            BeginRelax(relaxAnimId, relaxAnimId);
            m_bRelaxWithHero = true;
            m_RelaxPlayer = receiver;
            // With a null receiver, or the player itself, only this side is set and no one turns;
            // otherwise both sides are linked and face each other.
            if (receiver != null && receiver != this)
            {
                receiver.BeginRelax(relaxAnimId, relaxAnimId);
                receiver.m_bRelaxWithHero = true;
                receiver.m_RelaxPlayer = this;
                FaceTo(receiver.Position);
                receiver.FaceTo(Position);
            }
        }

        public void ReqPlayRelaxAnimWithHero(int relaxAnimId)
        {
            Obj_Player target = m_selectTarget as Obj_Player;
            if (target == null || !IsCanOperate_Move())
            {
                return;
            }
            // Plays locally right away with bFromLocal true; no packet is sent here.
            PlayRelaxAnimWithHero(target, relaxAnimId, true);
        }

        public void StopRelaxAnimWithHero()
        {
            if (!m_bRelaxWithHero)
            {
                return;
            }
            // The partner is captured before EndRelax clears the link. The partner is ended only
            // if it still points back here, so a partner already linked to someone else is left
            // alone.
            Obj_Player partner = m_RelaxPlayer;
            EndRelax();
            if (partner != null && partner.m_RelaxPlayer == this)
            {
                partner.EndRelax();
            }
        }

        public void PlayRelaxAnimWithNpcDialog(int relaxAnimId)
        {
            BeginRelax(relaxAnimId, relaxAnimId);
            m_bRelaxWithNpcDialog = true;
        }

        public void StopRelaxAnimWithNpcDialog()
        {
            if (m_bRelaxWithNpcDialog)
            {
                EndRelax();
            }
        }

        public void StopCurRelaxAnim()
        {
            // Stop priority runs card, then hero, then NPC dialog, then a plain solo relax.
            if (m_bRelaxWithCard)
            {
                StopRelaxAnimWithCard();
            }
            else if (m_bRelaxWithHero)
            {
                StopRelaxAnimWithHero();
            }
            else if (m_bRelaxWithNpcDialog)
            {
                StopRelaxAnimWithNpcDialog();
            }
            else if (m_bInRelaxAnim)
            {
                EndRelax();
            }
        }
        #endregion
    }
}
