/*
 * Client-side presentation for a bomb battle mode. BombObj wraps one bomb: its character object,
 * the cross-shaped warning and explosion strips, and its head info board, all placed from table
 * grid cells through the current BombScene. BombSquare does the same for a rectangular area taken
 * from a table row. BombOpQueue keeps at most one pending state packet per 64-bit id.
 * UIBombBattleEnd shows the star result and an optional drop list, then returns to the main lobby
 * behind a close cooldown. A BombObj or BombSquare must be built (PreLoad/Create) and placed
 * (Refresh) before Warning or Explode shows anything, and Clean releases what was built.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// One bomb slot. Its character can be made ahead of time by PreLoad; Create then skips creation
/// and only rebinds data through Refresh.
/// </summary>
public class BombObj {

    /// <summary>
    /// Slot index accepted by Refresh and used as the bomb index in dispose requests; Clean sets it
    /// to -1.
    /// </summary>
    private int mIndex = 0;
    /// <summary>
    /// Table row looked up from the packet's tabId; supplies grid PosX/PosZ and Type. IsBig,
    /// Warning and Explode all depend on it, and it is null before the first successful Refresh and
    /// after Clean.
    /// </summary>
    private Tab_Bomb mTab;
    private ProtobufPacket._Bomb mData = null;

    /// <summary>
    /// Position, visibility and effect object names are all taken from this object.
    /// </summary>
    private Obj_Char mObj = null;                           // 逻辑层对象
    /// <summary>
    /// The X tilers cover one row of cells along X, and the Z tilers one column along Z. Each pair
    /// is instantiated once per character by InitEffect.
    /// </summary>
    private BombEffTiler mEffWarningX = null;
    private BombEffTiler mEffWarningZ = null;
    private BombEffTiler mEffExplodeX = null;
    private BombEffTiler mEffExplodeZ = null;

    /// <summary>
    /// Filled only by the asynchronous head info load callback.
    /// </summary>
    private GameObject mHeadInfoRes = null;
    private UIBombHeadInfo mHeadInfo = null;

    public BombObj() {
    }

    public int Index {
        get { return mIndex; }
    }

    public ProtobufPacket._Bomb BombData {
        get { return mData; }
    }

    /// <summary>
    /// Builds the character before any packet arrives. mTab stays null here, so IsBig() is false
    /// until Refresh even when isBig is true; the flag only picks the model, name board and
    /// IsBigBomb. Each effect pair is only created when both of its fields are still null, so
    /// repeated calls add no duplicates.
    /// </summary>
    public void PreLoad(int index, bool isBig, GameObject resEffWarning, GameObject resEffExplode) {
        Obj_Init_Data data = new Obj_Init_Data();
        data.m_nModelID = isBig ? 94 : 93;
        data.m_bShowNameBoard = isBig;
        // 0 for big and 1 for small, used only in the object name.
        int i = isBig ? 0 : 1;
        mObj = ObjManager.CreateChar(data, string.Format("Bomb_{0}_{1}", i, index));
        if (mObj != null) {
            mObj.IsBigBomb = isBig;
            ///显示层
            Games.Utils.SetAllChildLayer(mObj.ObjTransform, LayerMask.NameToLayer("NPC_Far"));

            InitNameBoard();

            // 是否炸弹的范围预警
            if (resEffExplode != null && mEffExplodeX == null && mEffExplodeZ == null) {
                InitEffect(resEffExplode, ref mEffExplodeX, "_ex_x");
                InitEffect(resEffExplode, ref mEffExplodeZ, "_ex_z");
            }
            // 炸弹预警
            if (resEffWarning != null && mEffWarningX == null && mEffWarningZ == null) {
                InitEffect(resEffWarning, ref mEffWarningX, "_wn_x");
                InitEffect(resEffWarning, ref mEffWarningZ, "_wn_z");
            }
        }
        // Parked at the origin until Refresh moves it to its grid cell.
        if (mObj != null) {
            mObj.Position = Vector3.zero;
        }
    }

    /// <summary>
    /// Binds a packet to this slot, creating the character first only if PreLoad did not. mData is
    /// kept even when the table lookup fails, but mIndex is then left unchanged. Refresh repeats
    /// the lookup and does the placement.
    /// </summary>
    public void Create(int index, ProtobufPacket._Bomb data, GameObject resEffWarning, GameObject resEffExplode) {
        mTab = TableManager.GetBombByID(data.tabId, 0);
        mData = data;
        if (mTab == null || mData == null) {
            return;
        }
        if (mObj == null) {
            bool isBig = IsBig();
            Obj_Init_Data objData = new Obj_Init_Data();
            objData.m_nModelID = isBig ? 94 : 93;
            objData.m_bShowNameBoard = isBig;
            // Here the name uses the table Type rather than the 0/1 used by PreLoad.
            mObj = ObjManager.CreateChar(objData, string.Format("Bomb_{0}_{1}", mTab.Type, index));
            if (mObj != null) {
                mObj.IsBigBomb = isBig;
                ///显示层
                Games.Utils.SetAllChildLayer(mObj.ObjTransform, LayerMask.NameToLayer("NPC_Far"));

                InitNameBoard();

                // 是否炸弹的范围预警
                if (resEffExplode != null && mEffExplodeX == null && mEffExplodeZ == null) {
                    InitEffect(resEffExplode, ref mEffExplodeX, "_ex_x");
                    InitEffect(resEffExplode, ref mEffExplodeZ, "_ex_z");
                }
                // 炸弹预警
                if (resEffWarning != null && mEffWarningX == null && mEffWarningZ == null) {
                    InitEffect(resEffWarning, ref mEffWarningX, "_wn_x");
                    InitEffect(resEffWarning, ref mEffWarningZ, "_wn_z");
                }
            }
        }
        Refresh(index, data);
    }

    /// <summary>
    /// Instantiates an effect prefab and keeps its BombEffTiler; tiler stays null if the prefab has
    /// none. The instance starts inactive until Warning or Explode, and gets the bomb's name plus
    /// the suffix only when the character exists.
    /// </summary>
    private void InitEffect(GameObject resInst, ref BombEffTiler tiler, string postFixed) {
        GameObject goInst = MonoBehaviour.Instantiate(resInst) as GameObject;
        if (goInst == null) {
            return;
        }
        tiler = goInst.GetComponent<BombEffTiler>();
        goInst.SetActive(false);
        if (mObj != null) {
            goInst.name = mObj.gameObject.name + postFixed;
        }
    }

    /// <summary>
    /// Resets the slot: index to -1, effect instances destroyed at once, character handed back to
    /// ObjManager, then the head info destroyed.
    /// </summary>
    public void Clean() {
        mIndex = -1;
        mTab = null;
        mData = null;

        DestroyAllEffect();
        ObjManager.RemoveObj(mObj);
        mObj = null;

        UnloadHeadInfo();
    }

    /// <summary>
    /// Rebinds to a packet and moves the character to its cell. Position is set only when the
    /// current scene is a BombScene with a LogicOrigin, but the bomb is made visible on the Bomb
    /// layer either way.
    /// </summary>
    public void Refresh(int index, ProtobufPacket._Bomb data) {
        if (data == null) {
            return;
        }
        mTab = TableManager.GetBombByID(data.tabId, 0);
        mData = data;
        if (mTab == null || mData == null) {
            return;
        }
        this.mIndex = index;
        
        // Only big bombs are checked; a mismatch is logged and the new index is still kept.
        if (IsBig() && data.index != index) {
            LogModule.ErrorLogFormat("bigbomb index mismatch: pb {0}, cur {1}", data.index, index);
        }

        if (mObj != null) {
            BombScene myScene = GameManager.CurScene as BombScene;
            if (myScene != null && myScene.LogicOrigin != null) {
                Vector3 pos = myScene.GridToPos(mTab.PosX, mTab.PosZ);
                mObj.Position = pos;
            }
            // 炸弹可见
            mObj.SetVisible(ObjVisibleLayer.Bomb, true);
        }
    }

    /// <summary>
    /// Hides the bomb and parks it at the origin; its effects are left as they are.
    /// </summary>
    public void Hide() {
        if (mObj == null) {
            return;
        }
        // 炸弹不可见
        mObj.SetVisible(ObjVisibleLayer.Bomb, false);
        mObj.Position = Vector3.zero;
    }

    /// <summary>
    /// Always deactivates all four effects first, so Warning(false) just clears them. With show, it
    /// lays a cross centred on the bomb: a radius chosen by size, with each bound passed through
    /// BombScene.Clamp using the map range for that axis. For PosX 5, radius 2 and map X 0..10, the
    /// bounds are 3..7, so count is 5 and the centre is 5.
    /// </summary>
    public void Warning(bool show) {
        HideAllEffect();
        if (show) {
            if (mTab == null || mObj == null || GameManager.CurScene == null) {
                return;
            }
            BombScene myScene = GameManager.CurScene as BombScene;
            if (myScene == null) {
                return;
            }
            // Depends on mTab, so a bomb without a table row never reaches this line.
            int radius = IsBig() ? GlobeVar._GameConfig.BombRadiusBig : GlobeVar._GameConfig.BombRadiusSmall;
            
            // [min, max]
            int minX = mTab.PosX - radius;
            BombScene.Clamp(ref minX, GlobeVar._GameConfig.BombMapMinX, GlobeVar._GameConfig.BombMapMaxX);
            int maxX = mTab.PosX + radius;
            BombScene.Clamp(ref maxX, GlobeVar._GameConfig.BombMapMinX, GlobeVar._GameConfig.BombMapMaxX);

            int minZ = mTab.PosZ - radius;
            BombScene.Clamp(ref minZ, GlobeVar._GameConfig.BombMapMinZ, GlobeVar._GameConfig.BombMapMaxZ);
            int maxZ = mTab.PosZ + radius;
            BombScene.Clamp(ref maxZ, GlobeVar._GameConfig.BombMapMinZ, GlobeVar._GameConfig.BombMapMaxZ);

            {
                // Midpoint and cell count of the inclusive range. Near an edge the midpoint leaves
                // the bomb cell: for PosX 1, radius 2 and minimum 0, the range is 0..3, count 4,
                // centre 1.5.
                float roX = 0.5f * maxX + 0.5f * minX;
                int count = maxX - minX + 1;
                if (mEffWarningX != null) {
                    // X strip: count cells wide and one deep, at the bomb's row PosZ.
                    mEffWarningX.Setup(count, 1f);
                    mEffWarningX.transform.position = myScene.GridToPos(roX, mTab.PosZ);
                    mEffWarningX.gameObject.SetActive(true);
                }
            }

            {
                float roZ = 0.5f * maxZ + 0.5f * minZ;
                int count = maxZ - minZ + 1;
                if (mEffWarningZ != null) {
                    // Z strip: one cell wide and count deep, at the bomb's column PosX.
                    mEffWarningZ.Setup(1f, count);
                    mEffWarningZ.transform.position = myScene.GridToPos(mTab.PosX, roZ);
                    mEffWarningZ.gameObject.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Same cross geometry as Warning, but using the explode tilers. It does not deactivate other
    /// effects first, so any warning strips stay active unless Warning(false) runs.
    /// </summary>
    public void Explode() {
        if (mTab == null || mObj == null || GameManager.CurScene == null) {
            return;
        }
        BombScene myScene = GameManager.CurScene as BombScene;
        if (myScene == null) {
            return;
        }
        int radius = IsBig() ? GlobeVar._GameConfig.BombRadiusBig : GlobeVar._GameConfig.BombRadiusSmall;
        
        // [min, max]
        int minX = mTab.PosX - radius;
        BombScene.Clamp(ref minX, GlobeVar._GameConfig.BombMapMinX, GlobeVar._GameConfig.BombMapMaxX);
        int maxX = mTab.PosX + radius;
        BombScene.Clamp(ref maxX, GlobeVar._GameConfig.BombMapMinX, GlobeVar._GameConfig.BombMapMaxX);
        
        int minZ = mTab.PosZ - radius;
        BombScene.Clamp(ref minZ, GlobeVar._GameConfig.BombMapMinZ, GlobeVar._GameConfig.BombMapMaxZ);
        int maxZ = mTab.PosZ + radius;
        BombScene.Clamp(ref maxZ, GlobeVar._GameConfig.BombMapMinZ, GlobeVar._GameConfig.BombMapMaxZ);
        
        {
            float roX = 0.5f * maxX + 0.5f * minX;
            int count = maxX - minX + 1;
            if (mEffExplodeX != null) {
                mEffExplodeX.Setup(count, 1f);
                mEffExplodeX.transform.position = myScene.GridToPos(roX, mTab.PosZ);
                mEffExplodeX.gameObject.SetActive(true);
            }
        }
        
        {
            float roZ = 0.5f * maxZ + 0.5f * minZ;
            int count = maxZ - minZ + 1;
            if (mEffExplodeZ != null) {
                mEffExplodeZ.Setup(1f, count);
                mEffExplodeZ.transform.position = myScene.GridToPos(mTab.PosX, roZ);
                mEffExplodeZ.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Plays a scene effect at the bomb's position, then runs Clean. The order matters because
    /// Clean drops mObj and with it the position.
    /// </summary>
    public void Disposed() {
        if (mObj != null && GameManager.CurScene != null) {
            GameManager.CurScene.PlayEffect(1175, mObj.Position, true, -1);
        }
        Clean();
    }

    /// <summary>
    /// Destroys the instances at once; the fields are not cleared here.
    /// </summary>
    private void DestroyAllEffect() {
        if (mEffWarningX != null) {
            MonoBehaviour.DestroyImmediate(mEffWarningX.gameObject);
        }
        if (mEffWarningZ != null) {
            MonoBehaviour.DestroyImmediate(mEffWarningZ.gameObject);
        }

        if (mEffExplodeX != null) {
            MonoBehaviour.DestroyImmediate(mEffExplodeX.gameObject);
        }
        if (mEffExplodeZ != null) {
            MonoBehaviour.DestroyImmediate(mEffExplodeZ.gameObject);
        }
    }

    private void HideAllEffect() {
        if (mEffWarningX != null) {
            mEffWarningX.gameObject.SetActive(false);
        }
        if (mEffWarningZ != null) {
            mEffWarningZ.gameObject.SetActive(false);
        }

        if (mEffExplodeX != null) {
            mEffExplodeX.gameObject.SetActive(false);
        }
        if (mEffExplodeZ != null) {
            mEffExplodeZ.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Sends a dispose start only for a big bomb that BombBattleData reports alive, and returns the
    /// send result.
    /// </summary>
    public bool StartDisposal() {
        if (!IsBig() || !Alive) {
            return false;
        }
        return BombBattleData.SendDisposeBomb(ProtobufPacket.DisposeOp.DOP_START, mIndex);
    }

    /// <summary>
    /// Cancel and finish check only the size, not Alive.
    /// </summary>
    public void CancelDisposal() {
        if (!IsBig()) {
            return;
        }
        BombBattleData.SendDisposeBomb(ProtobufPacket.DisposeOp.DOP_CANCEL, mIndex);
    }

    public void FinishDisposal() {
        if (!IsBig()) {
            return;
        }
        BombBattleData.SendDisposeBomb(ProtobufPacket.DisposeOp.DOP_FINISH, mIndex);
    }

    /// <summary>
    /// False whenever mTab is null, including after PreLoad alone and after Clean.
    /// </summary>
    public bool IsBig() {
        return mTab != null && mTab.Type == (int)BombType.BOMB_BIG;
    }

    public Vector3 Position { 
        get {
            if (mObj == null) {
                return Vector3.zero;
            }
            return mObj.Position;
        }
    }

    /// <summary>
    /// Asks BombBattleData about the current packet, which is null after Clean.
    /// </summary>
    public bool Alive {
        get {
            return BombBattleData.BigBombAlive(mData);
        }
    }

    public Obj_Char Obj {
        get { return mObj; }
    }

    /// <summary>
    /// Starts the asynchronous head info prefab load for the character; OnLoadHeadInfo finishes the
    /// binding.
    /// </summary>
    public void InitNameBoard() {
        if (mObj == null || mObj.gameObject == null) {
            return;
        }
        AssetManager.LoadHeadInfoPrefab(UIInfo.UIBombHeadInfo, mObj.gameObject, UIInfo.UIBombHeadInfo.bundleName, OnLoadHeadInfo);
    }

    /// <summary>
    /// The load can complete after Clean, so mObj is checked again before binding. The loaded board
    /// is set up with this bomb, and its NameBoard, if present, follows the character's transform.
    /// </summary>
    private void OnLoadHeadInfo(GameObject resHeadInfo) {
        if (resHeadInfo == null) {
            return;
        }
        if (this == null || mObj == null || mObj.gameObject == null) {
            return;
        }
        mHeadInfoRes = resHeadInfo;
        mHeadInfo = resHeadInfo.GetComponent<UIBombHeadInfo>();
        if (mHeadInfo == null) {
            return;
        }
        mHeadInfo.Setup(this);
        NameBoard nameBoard = mHeadInfoRes.GetComponent<NameBoard>();
        if (nameBoard != null) {
            nameBoard.BindObj(mObj.ObjTransform);
        }
    }

    /// <summary>
    /// Destroy is deferred, unlike the DestroyImmediate used for effects; the fields are not
    /// cleared.
    /// </summary>
    private void UnloadHeadInfo() {
        if (mHeadInfo != null) {
            MonoBehaviour.Destroy(mHeadInfo.gameObject);
        }
    }
}


/// <summary>
/// A pending operation type paired with the state packet that caused it.
/// </summary>
public class BombOpRecord {
    public enum OpType {
        INVALID = -1,

        START_DISP = 0,
        REMOVE_DISP,
        STUNNED,
    };

    public OpType opType;
    public ProtobufPacket.GC_UPDATE_BOMB_STATE cachedPack;
}


/// <summary>
/// Pending bomb operations, keyed by a 64-bit id, with at most one record per id.
/// </summary>
public class BombOpQueue {

    private Dictionary<UInt64, BombOpRecord> mOpQueue = new Dictionary<UInt64, BombOpRecord>();

    public BombOpQueue() {
    }

    /// <summary>
    /// START_DISP and STUNNED both overwrite the id's record. REMOVE_DISP is never stored; it only
    /// removes a pending START_DISP. For example, START_DISP followed by STUNNED leaves one
    /// START_DISP record that holds the STUNNED packet, and REMOVE_DISP on an empty id does
    /// nothing.
    /// </summary>
    public void PushOp(UInt64 id, BombOpRecord.OpType opType, ProtobufPacket.GC_UPDATE_BOMB_STATE newOp) {
        if (newOp == null || opType == BombOpRecord.OpType.INVALID) {
            return;
        }
        if (opType == BombOpRecord.OpType.START_DISP || opType == BombOpRecord.OpType.STUNNED) {
            BombOpRecord record = new BombOpRecord();
            // A stun is recorded under the START_DISP type, so GetOp callers see only that type.
            record.opType = BombOpRecord.OpType.START_DISP;
            record.cachedPack = newOp;
            mOpQueue[id] = record;
        } else {
            // 如果原操作是拆弹，而新的操作是「移除拆弹」，则直接移走拆弹操作
            BombOpRecord prevRecord = null;
            if (mOpQueue.TryGetValue(id, out prevRecord)) {
                if (prevRecord.opType == BombOpRecord.OpType.START_DISP 
                    && opType == BombOpRecord.OpType.REMOVE_DISP) {
                    mOpQueue.Remove(id);
                }
            }
        }
    }

    /// <summary>
    /// Returns null when the id has no pending record.
    /// </summary>
    public BombOpRecord GetOp(UInt64 id) {
        BombOpRecord record = null;
        mOpQueue.TryGetValue(id, out record);
        return record;
    }

    public void RemoveOp(UInt64 id) {
        mOpQueue.Remove(id);
    }

    public void Clean() {
        mOpQueue.Clear();
    }
}


/// <summary>
/// A rectangular danger area defined by a Tab_BombSquare row, with one warning tiler and one
/// explode tiler covering the whole rectangle.
/// </summary>
public class BombSquare {

    private Tab_BombSquare mTab;

    private BombEffTiler mEffWarning = null;
    private BombEffTiler mEffExplode = null;

    public BombSquare() {
    }


    /// <summary>
    /// Instantiates each effect only once, and both are left inactive. If called before Refresh,
    /// mTab is null and InitEffect keeps the default instance names.
    /// </summary>
    public void Create(GameObject resEffWarning, GameObject resEffExplode) {
        if (mEffWarning == null) {
            InitEffect(resEffWarning, ref mEffWarning, "wn");
        }

        if (mEffExplode == null) {
            InitEffect(resEffExplode, ref mEffExplode, "ex");
        }

        if (mEffWarning != null) {
            mEffWarning.gameObject.SetActive(false);
        }
        if (mEffExplode != null) {
            mEffExplode.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Loads the row and sizes both tilers to the clamped inclusive rectangle, centred on its
    /// midpoint. MinX 2..MaxX 5 with Z 0..0 gives 4 by 1 cells at (3.5, 0). Both effects are left
    /// inactive; mTab is stored even when a later check returns early.
    /// </summary>
    public void Refresh(int id) {
        mTab = TableManager.GetBombSquareByID(id, 0);
        if (mTab == null) {
            return;
        }

        if (mEffWarning == null || mEffExplode == null) {
            return;
        }

        BombScene myScene = GameManager.CurScene as BombScene;
        if (myScene == null) {
            return;
        }

        int minX = mTab.MinX;
        BombScene.Clamp(ref minX, GlobeVar._GameConfig.BombMapMinX, GlobeVar._GameConfig.BombMapMaxX);
        int maxX = mTab.MaxX;
        BombScene.Clamp(ref maxX, GlobeVar._GameConfig.BombMapMinX, GlobeVar._GameConfig.BombMapMaxX);

        int minZ = mTab.MinZ;
        BombScene.Clamp(ref minZ, GlobeVar._GameConfig.BombMapMinZ, GlobeVar._GameConfig.BombMapMaxZ);
        int maxZ = mTab.MaxZ;
        BombScene.Clamp(ref maxZ, GlobeVar._GameConfig.BombMapMinZ, GlobeVar._GameConfig.BombMapMaxZ);

        float ro1 = 0.5f * maxX + 0.5f * minX;
        float ro2 = 0.5f * maxZ + 0.5f * minZ;

        mEffExplode.gameObject.SetActive(false);
        mEffExplode.Setup(maxX - minX + 1, maxZ - minZ + 1);
        mEffExplode.transform.position = myScene.GridToPos(ro1, ro2);

        mEffWarning.gameObject.SetActive(false);
        mEffWarning.Setup(maxX - minX + 1, maxZ - minZ + 1);
        mEffWarning.transform.position = myScene.GridToPos(ro1, ro2);
    }

    /// <summary>
    /// Fields are cleared after destruction so a later Create builds new instances.
    /// </summary>
    public void Clean() {
        if (mEffWarning != null) {
            MonoBehaviour.DestroyImmediate(mEffWarning.gameObject);
        }
        if (mEffExplode != null) {
            MonoBehaviour.DestroyImmediate(mEffExplode.gameObject);
        }
        mEffWarning = null;
        mEffExplode = null;
    }

    /// <summary>
    /// Expects both effects to exist, since neither field is null-checked here.
    /// </summary>
    public void Hide() {
        mEffWarning.transform.position = Vector3.zero;
        mEffWarning.gameObject.SetActive(false);

        mEffExplode.transform.position = Vector3.zero;
        mEffExplode.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows the warning and hides the explosion; does nothing until Refresh has stored a row.
    /// </summary>
    public void Warning() {
        if (mTab == null) {
            return;
        }
        mEffWarning.gameObject.SetActive(true);
        mEffExplode.gameObject.SetActive(false);
    }

    /// <summary>
    /// Mirror of Warning: the explosion is shown and the warning hidden.
    /// </summary>
    public void Explode() {
        if (mTab == null) {
            return;
        }
        mEffWarning.gameObject.SetActive(false);
        mEffExplode.gameObject.SetActive(true);
    }

    /// <summary>
    /// Instances are named from the wn/ex suffix and the row Id only when mTab is already set.
    /// </summary>
    private void InitEffect(GameObject resInst, ref BombEffTiler tiler, string postFixed) {
        GameObject goInst = MonoBehaviour.Instantiate(resInst) as GameObject;
        if (goInst == null) {
            return;
        }
        tiler = goInst.GetComponent<BombEffTiler>();
        goInst.SetActive(false);
        if (mTab != null) {
            goInst.name = string.Format("Square_{0}_{1}", postFixed, mTab.Id);
        }
    }

}

/// <summary>
/// End-of-battle window that shows up to mStars.Length stars and leads back to the main lobby.
/// </summary>
public class UIBombBattleEnd : UIControllerBase<UIBombBattleEnd> {
    [SerializeField]
    private GameObject[] mStars;

    /// <summary>
    /// Drop list shown by the first close click, then cleared.
    /// </summary>
    public static ProtobufPacket.GC_DROP_LIST mPacket;

    /// <summary>
    /// Only stores the star count; TryShow is what opens the window.
    /// </summary>
    public static void Show(int star) {
        m_Star = star;
    }

    private static int m_Star = -1;

    /// <summary>
    /// Opens the end window with the stored star count and, on success, applies the stars to the
    /// instance. The voice room is exited right after the ShowUI call, whatever the UI outcome.
    /// </summary>
    public static void TryShow() {
        UIManager.ShowUI(UIInfo.UIBombEnd, (bSuccess, param) => {
            if (!bSuccess || UIBombBattleEnd.Instance() == null) {
                return;
            }

            UIBombBattleEnd.Instance().SetStar(UIBombBattleEnd.m_Star);
        }, UIBombBattleEnd.m_Star, UIStack.StackType.None);

        if (GCloudVoiceController._instance != null) {
            GCloudVoiceController._instance.ExitVoiceRoom();
        }
    }

    /// <summary>
    /// Cooldown length given to CDManager for the close button.
    /// </summary>
    public static int mCloseTime = 5;

    /// <summary>
    /// Registers the singleton and starts the close cooldown as soon as the window wakes.
    /// </summary>
    void Awake() {
        SetInstance(this);
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.BOMB_BATTLEEND_CLOSE, mCloseTime);
        FriendRecommendRoot.ShowBombBattle();
    }

    /// <summary>
    /// Turns on the first star entries: star 2 out of 3 lights two, and the default -1 lights none.
    /// </summary>
    public void SetStar(int star) {
        for (int i = 0; i < mStars.Length; ++i) {
            mStars[i].SetActive(i < star);
        }
    }

    public void OnClickRank() {
        UIManager.ShowUI(UIInfo.UIBombRank, null, null, UIStack.StackType.None);
    }

    /// <summary>
    /// A pending drop list takes the first click and is consumed. After that, clicks return while
    /// GetCoolDown reports true; otherwise the player enters the main lobby and the cooldown
    /// restarts.
    /// </summary>
    public void OnClickClose() {
        if (mPacket != null) {
            DropListWindow.Show(mPacket, -1.0f);
            mPacket = null;
            return;
        }
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.BOMB_BATTLEEND_CLOSE)) {
            return;
        }
        GameManager.EnterMainLobby();
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.BOMB_BATTLEEND_CLOSE, mCloseTime);
    }
}
