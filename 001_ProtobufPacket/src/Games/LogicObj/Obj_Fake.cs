/*
 * Builds a preview model for UI from a Tab_FakeObject row and keeps its look state for later
 * changes. Init looks up the row and sets the layer. It then places, turns and scales the model
 * from the right-side or left-side columns, loads the body, weapon and optional dye, marks the
 * model as loaded and calls the load callback before it returns. Later calls track the current
 * animation id with one pending notify, create the effect component on the first effect, and set a
 * head-look target. Ornament and hang-piece changes are written into the stored load info, and the
 * talisman object is replaced on every update.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.Animation_Modle;

namespace Games.LogicObj
{
    /// <summary>
    /// A preview model shown in UI (cards, heroes, skins) from Tab_FakeObject: placed for the left
    /// or right side, with its animation, head look, effects and talisman. Models are blank
    /// placeholders (see CharAvatar).
    /// </summary>
    public class Obj_Fake : Obj
    {
        /// <summary>
        /// Called by Init with no arguments, right after the avatar load call and before Init
        /// returns true.
        /// </summary>
        public delegate void OnLoadFakeObjModelOver();

        public Camera FakeCamera;
        public Obj_Talisman CallTalisman;
        public bool IsReplaceShaderForRT = true;

        /// <summary>
        /// Stays -1 until the second Init overload passes its null checks.
        /// </summary>
        private int m_FakeObjId = -1;
        /// <summary>
        /// Overwritten by Init; EffectLogic receives the value this field holds when the first
        /// effect is played.
        /// </summary>
        private int m_Layer = GlobeVar.LAYER_FAKEOBJ;
        /// <summary>
        /// Set true only by a successful Init, after FakeAvatar.Load; a failed Init leaves it
        /// false.
        /// </summary>
        private bool m_bModelOver = false;
        /// <summary>
        /// The last id accepted by PlayAnimation; a pending notify receives this id when the next
        /// animation replaces it.
        /// </summary>
        private int m_CurAnimId = -1;
        private int m_OrnamentEffectId = -1;
        /// <summary>
        /// Holds the load info passed to Init, so ChangeOrnamentEffect and HangPiecePreview can
        /// write their changes into it.
        /// </summary>
        private AvatarLoadInfo m_AvatarInfo;
        /// <summary>
        /// Maps slot type to avatar model id.
        /// </summary>
        private Dictionary<int, int> m_HangPieceDic = new Dictionary<int, int>();
        private AnimationLogic m_AnimLogic;
        private EffectLogic m_EffectLogic;
        private Transform m_HeadLookTarget;
        /// <summary>
        /// Holds at most one pending notify; the next PlayAnimation call fires it once and clears
        /// it.
        /// </summary>
        private Obj_Char.DelegateAnimNotify m_AnimNotify;

        protected override OBJ_TYPE _getObjType()
        {
            return OBJ_TYPE.OBJ_FAKE;
        }

        public CharAvatar FakeAvatar { get { return CharAvatar; } }
        public bool ModelOver { get { return m_bModelOver; } }
        public int CurAnimId { get { return m_CurAnimId; } }
        public AnimationLogic AnimLogic { get { return m_AnimLogic; } }
        /// <summary>
        /// Searches the children by name on every read and gives null when there is no child named
        /// Shadow.
        /// </summary>
        public Transform ShadowTrans { get { return ObjTransform.Find("Shadow"); } }

        /// <summary>
        /// Builds a load info that has only the row's ModelType as its body, with no weapon, dye or
        /// hang pieces, and returns false when the row is missing.
        /// </summary>
        public bool Init(int nFakeObjId, int nLayer, OnLoadFakeObjModelOver delLoadOver, bool rightFake, bool isTutorial)
        {
            Tab_FakeObject tabFake = TableManager.GetFakeObjectByID(nFakeObjId, 0);
            if (tabFake == null)
            {
                return false;
            }
            AvatarLoadInfo info = new AvatarLoadInfo();
            info.m_BodyId = tabFake.ModelType;
            return Init(nFakeObjId, info, nLayer, delLoadOver, rightFake);
        }

        /// <summary>
        /// Places the model as its Tab_FakeObject row says for the side it is shown on, and loads
        /// the look of the load info.
        /// </summary>
        public bool Init(int nFakeObjId, AvatarLoadInfo info, int nLayer, OnLoadFakeObjModelOver delLoadOver, bool rightFake)
        {
            // A missing row or a null info returns false before any field or transform is touched.
            Tab_FakeObject tabFake = TableManager.GetFakeObjectByID(nFakeObjId, 0);
            if (tabFake == null || info == null)
            {
                return false;
            }
            m_FakeObjId = nFakeObjId;
            m_Layer = nLayer;
            m_AvatarInfo = info;
            gameObject.layer = nLayer;
            // rightFake selects the R columns for both position and rotation, and false selects
            // the L columns.
            ObjTransform.localPosition = rightFake ? new Vector3(tabFake.PosXR, tabFake.PosYR, tabFake.PosZR) : new Vector3(tabFake.PosXL, tabFake.PosYL, tabFake.PosZL);
            ObjTransform.localRotation = rightFake ? Quaternion.Euler(tabFake.RotXR, tabFake.RotYR, tabFake.RotZR) : Quaternion.Euler(tabFake.RotXL, tabFake.RotYL, tabFake.RotZL);
            // A Scale of zero or less becomes 1 (for example, -2 gives 1), while 0.8 stays 0.8.
            float scale = tabFake.Scale > 0f ? tabFake.Scale : 1f;
            ObjTransform.localScale = new Vector3(scale, scale, scale);
            m_AnimLogic = gameObject.TryAddComponent<AnimationLogic>();
            if (info.m_HangPieceDict != null)
            {
                // The copy keeps later edits of m_HangPieceDic out of the caller's dictionary;
                // with a null dictionary the previous one stays, which is empty on the first Init.
                m_HangPieceDic = new Dictionary<int, int>(info.m_HangPieceDict);
            }
            m_OrnamentEffectId = info.m_OrnamentEffectTabID;

            FakeAvatar.Load(info.m_BodyId, info.m_WeaponId);
            if (info.m_HasDyeColor)
            {
                FakeAvatar.SetDyeColor(info.m_DyeColor0, info.m_DyeColor1, info.m_DyeColor2);
            }
            // The flag is set before the callback, so the callback already sees ModelOver as true.
            m_bModelOver = true;
            if (delLoadOver != null)
            {
                delLoadOver();
            }
            return true;
        }

        public Transform FindCharModelPoint(string pointName)
        {
            return FakeAvatar.FindCharModelPoint(pointName);
        }

        public void PlayAnimation(int animId, bool bForce = false)
        {
            // A negative id returns before the pending notify fires, so that notify stays in
            // place.
            if (animId < 0)
            {
                return;
            }
            if (m_AnimNotify != null)
            {
                // The notify is cleared before it is called, so a notify that starts a new
                // PlayAnimWithNotify keeps its new notify instead of having it erased.
                Obj_Char.DelegateAnimNotify notify = m_AnimNotify;
                m_AnimNotify = null;
                notify(m_CurAnimId, true, false);
            }
            m_CurAnimId = animId;
        }

        public bool PlayAnimWithNotify(int animId, Obj_Char.DelegateAnimNotify notify)
        {
            if (animId < 0)
            {
                return false;
            }
            // PlayAnimation fires and clears the previous notify first; the new notify is stored
            // afterwards, so its own call does not fire it.
            PlayAnimation(animId, true);
            m_AnimNotify = notify;
            return true;
        }

        public void PlayEffect(int effectId, EffectLogic.EffectLoadOverDelegate delLoadOver = null, EffectLogic.EffectStopDelegate delStop = null, object param = null, bool bFromUseSkill = false)
        {
            if (m_EffectLogic == null)
            {
                // Created on the first effect with the m_Layer value of that moment.
                m_EffectLogic = gameObject.TryAddComponent<EffectLogic>();
                m_EffectLogic.InitEffect(gameObject, m_Layer);
            }
            m_EffectLogic.PlayEffect(effectId, delLoadOver, delStop, param, bFromUseSkill);
        }

        public void BeginHeadLookAt(bool bLookAtCamera, bool bImmediately)
        {
            // When the camera is missing or bLookAtCamera is false, the previous target stays.
            if (bLookAtCamera && FakeCamera != null)
            {
                m_HeadLookTarget = FakeCamera.transform;
            }
        }

        public void HeadLookAt(Transform target)
        {
            m_HeadLookTarget = target;
        }

        public void ChangeOrnamentEffect(int ornamentEffectId)
        {
            m_OrnamentEffectId = ornamentEffectId;
            if (m_AvatarInfo != null)
            {
                m_AvatarInfo.m_OrnamentEffectTabID = ornamentEffectId;
            }
        }

        /// <summary>
        /// Shows the model with these hang pieces (slot to avatar model) on trial.
        /// </summary>
        public void HangPiecePreview(Dictionary<int, int> hangPieceDic)
        {
            // A null argument gives an empty dictionary. The load info then shares this same
            // dictionary object, so later writes by RotateFakeObjHangPiece also show up in
            // m_AvatarInfo.m_HangPieceDict.
            m_HangPieceDic = hangPieceDic == null ? new Dictionary<int, int>() : new Dictionary<int, int>(hangPieceDic);
            if (m_AvatarInfo != null)
            {
                m_AvatarInfo.m_HangPieceDict = m_HangPieceDic;
            }
        }

        /// <summary>
        /// Turns the model so the slot of the hang piece faces the viewer.
        /// </summary>
        public void RotateFakeObjHangPiece(int hangPieceId, int heroId)
        {
            // A missing row or a negative model id leaves the dictionary unchanged; otherwise the
            // entry for the row's slot is added or replaced.
            Tab_HangPiece tabHangPiece = TableManager.GetHangPieceByID(hangPieceId, 0);
            if (tabHangPiece == null)
            {
                return;
            }
            int avatarModelId = HangPieceTools.GetAvatarMondelId(hangPieceId, heroId);
            if (avatarModelId >= 0)
            {
                m_HangPieceDic[tabHangPiece.SlotType] = avatarModelId;
            }
        }

        public void UpdateCallTalisman(int talismanSkinId, int nLayer, Transform fakeTransform)
        {
            if (CallTalisman != null)
            {
                // The old talisman is destroyed before the skin lookup, so an unknown skin id
                // leaves no talisman at all.
                Object.DestroyImmediate(CallTalisman.gameObject);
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
    }
}
