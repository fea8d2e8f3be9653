/*
 * Keeps the static registry of scene objects and decides which other characters stay visible. Each
 * Create method loads a prefab under the scene's character root (or a given parent), adds the
 * matching component and initialises it from the init data. Most of them then register the result
 * through ManageObj, which assigns a fresh integer ID and stores it in m_ObjPools. The main player
 * is held separately in m_MainPlayer and never enters the pool. Characters passed to
 * TestOtherPlayerVisible join the show/hide lists, which UpdateHidePlayers rebalances by distance
 * to the main player against Display.GetPlayerNum(). The lookup, removal and visibility code all
 * treat pool membership as the test of whether an object is still alive.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;
namespace Games.LogicObj
{
    public class ObjManager
    {
        /// <summary>
        /// Source of object IDs, incremented once per ManageObj call; nothing shown resets it, so
        /// IDs keep rising even after RemoveAllObject clears the pool.
        /// </summary>
        private static int m_IDBase = 0;

        /// <summary>
        /// Set by CreatePlayer when isMainPlayer is true and kept outside m_ObjPools, so pool
        /// scans, lookups and RemoveAllObject without its flag never touch it.
        /// </summary>
        private static Obj_Player m_MainPlayer;

        /// <summary>
        /// Maps ObjID to object; an object counts as live for the show/hide logic only while its ID
        /// is a key here.
        /// </summary>
        private static Dictionary<int, Obj> m_ObjPools = new Dictionary<int, Obj>();
        /// <summary>
        /// Characters hidden because the on-screen limit was exceeded; both lists hold only objects
        /// registered through TestOtherPlayerVisible.
        /// </summary>
        public static List<Obj_Char> ObjOtherPlayerHideList = new List<Obj_Char>();
        /// <summary>
        /// Characters currently allowed to show; UpdateHidePlayers moves entries between this list
        /// and the hide list so its count approaches Display.GetPlayerNum().
        /// </summary>
        public static List<Obj_Char> ObjOtherPlayerShowList = new List<Obj_Char>();

        // current player visible dict
        private static Dictionary<ObjVisibleLayer, bool> npcVisibleDict = new Dictionary<ObjVisibleLayer, bool>();

        /// <summary>
        /// Replacing the dictionary through the setter also changes what every lookup and the
        /// show/hide validity check see.
        /// </summary>
        public static Dictionary<int, Obj> ObjPools
        {
            get { return m_ObjPools; }
            set { m_ObjPools = value; }
        }

        public static Obj_Player MainPlayer
        {
            get { return m_MainPlayer; }
        }

        /// <summary>
        /// Null input is ignored and gets no ID. Any object already stored under the new ID is
        /// destroyed in the scene first, so Add below cannot throw on a duplicate key.
        /// </summary>
        public static void ManageObj(Obj obj)
        {
            if (obj == null)
                return;
            // Post-increment: the first managed object gets 0, the next 1, and so on.
            obj.ObjID = m_IDBase++;

            Obj oldObj;
            if (m_ObjPools.TryGetValue(obj.ObjID, out oldObj))
                _ReomoveObjInScene(oldObj); // remove obj

            m_ObjPools.Add(obj.ObjID, obj);
        }

        #region 创建obj

        /// <summary>
        /// Returns null when there is no current scene, no init data or the prefab fails to load;
        /// the returned object is registered in the pool.
        /// </summary>
        public static Obj_NPC CreateNPC(Obj_Init_Data initData, string szRoleName = "")
        {
            if (null == GameManager.CurScene || initData == null)
                return null;
            var gameObj = AssetManager.LoadObj("Model/Obj_NPC", GameManager.CurScene.CharRoot);
            if (null == gameObj)
                return null;
            var objNPC = gameObj.TryAddComponent<Obj_NPC>();
            if (objNPC)
            {
                objNPC.RoleName = szRoleName;
                objNPC.Init(initData);
                // Loads with the default texture priority, as the trailing comment records.
                objNPC.LoadAvatar(initData); // textureLoadPriority:3000
                ManageObj(objNPC);

                // Replays every layer state set through SetAllNpcVisible, so an NPC created after
                // a layer was hidden starts hidden too.
                foreach (var item in npcVisibleDict)
                {
                    objNPC.SetVisible(item.Key, item.Value);
                }
            }
            return objNPC;
        }

        // 此版本创建的角色没有用到 Obj_Player的版本
        public static Obj_Char CreateChar(Obj_Init_Data initData, string szRoleName = "")
        {
            if (null == GameManager.CurScene || initData == null)
                return null;
            var gameObj = AssetManager.LoadObj("Model/Obj_NPC", GameManager.CurScene.CharRoot);
            if (null == gameObj)
                return null;
            var objChar = gameObj.TryAddComponent<Obj_Char>();
            if (objChar)
            {
                objChar.RoleName = szRoleName;
                objChar.Init(initData);
                objChar.LoadAvatar(initData); // textureLoadPriority:3000
            }
            ManageObj(objChar);
            return objChar;
        }

        /// <summary>
        /// Like CreateChar but loads the Obj_MapNPC prefab.
        /// </summary>
        public static Obj_Char CreateMapNPC(Obj_Init_Data initData, string szRoleName = "")
        {
            if (null == GameManager.CurScene || initData == null)
                return null;
            var gameObj = AssetManager.LoadObj("Model/Obj_MapNPC", GameManager.CurScene.CharRoot);
            if (null == gameObj)
                return null;
            var objChar = gameObj.TryAddComponent<Obj_Char>();
            if (objChar)
            {
                objChar.RoleName = szRoleName;
                objChar.Init(initData);
                objChar.LoadAvatar(initData); // textureLoadPriority:3000
            }
            ManageObj(objChar);
            return objChar;
        }

        /// <summary>
        /// Central player factory used by CreateServerPlayer and CreateMainPlayer. Other players
        /// are pooled and entered into the visibility lists; the main player is only stored in
        /// m_MainPlayer.
        /// </summary>
        public static Obj_Player CreatePlayer(Obj_Init_Data initData, bool isMainPlayer, string szRoleName, string prefab = "Model/Obj_Player")
        {
            if (null == GameManager.CurScene || initData == null)
                return null;

            // In bomb scenes the ornament effect and effect list are cleared on the caller's init
            // data object itself, so the caller sees the change after this returns.
            if (GameManager.CurScene.IsBombScene())
            {
                initData.m_OrnamentEffectTabId = -1;
                initData.m_EffectList = null;
            }

            var gameObj = AssetManager.LoadObj(prefab, GameManager.CurScene.CharRoot);
            if (null == gameObj)
                return null;
            var objPlayer = gameObj.TryAddComponent<Obj_Player>();
            if (isMainPlayer)
                m_MainPlayer = objPlayer;
            if (objPlayer)
            {
                objPlayer.RoleName = szRoleName;
                objPlayer.Init(initData);
                // The main player's textures load at priority 1000 and others at 3010, the same
                // values the NPC, card and talisman paths set as constants.
                objPlayer.LoadAvatar(initData, isMainPlayer ? 1000 : 3010); // textureLoadPriority:1000
            }
            // Only non-main players go through the pool and visibility limit, which keeps the main
            // player out of ID lookups and from ever being hidden by UpdateHidePlayers.
            if (!isMainPlayer)
            {
                ManageObj(objPlayer);
                TestOtherPlayerVisible(objPlayer);
            }
            return objPlayer;
        }

        /// <summary>
        /// Builds a remote player through CreatePlayer, then copies identity, profile and guild
        /// fields from the init data and attaches companions.
        /// </summary>
        public static Obj_Player CreateServerPlayer(Obj_Init_Data initData, string szRoleName, ulong guid)
        {
            Obj_Player player = CreatePlayer(initData, false, szRoleName);
            if (player)
            {
                player.GUID = guid;
                player.HeadIcon = initData.m_nHeadIcon;
                player.Level = initData.m_nLevel;

                //spine
                player.CurHeroId = initData.m_CurHeroId;
                player.RoleMaskModelId = initData.m_nRoleMaskModelId;
                player.HeadFrame = initData.m_nHeadFrame;
                player.Guild = initData.m_Guild;
                player.GuildName = initData.m_GuildName;
                // Title ID and name go through OnUpdateTitle rather than being assigned directly.
                player.OnUpdateTitle(initData.m_titleId, initData.m_titleName);

                player.MsdkPlatData = initData.m_msdkPlatData;

                // Gives remote players an AutoMove component; the main player path adds
                // ThirdPersonController instead.
                var autoMove = player.gameObject.TryAddComponent<AutoMove>();

                player.SetAlive(true);

                // A call card is created only when a card model ID is set (not -1) and the scene
                // is none of house, defender or bomb scenes.
                if (initData.m_nCallCardModelId != -1 &&
                    null != GameManager.CurScene &&
                    !GameManager.CurScene.IsHouseScene() &&
                    !GameManager.CurScene.IsDefenderScene() &&
                    !GameManager.CurScene.IsBombScene())
                {
                    player.CreateCallCard(initData.m_nCallCardId,
                        initData.m_nCallCardCurSkinId,
                        initData.m_nCallCardModelId,
                        initData.m_nCallCardDyeColorId,
                        initData.m_nCallCardOrnamentEffectTabId);
                }

                // Talisman rules differ from the card: house scenes still get a talisman, only
                // defender and bomb scenes skip it.
                if (initData.m_TalismanSkinId != -1 &&
                    null != GameManager.CurScene &&
                    !GameManager.CurScene.IsDefenderScene() &&
                    !GameManager.CurScene.IsBombScene())
                {
                    player.CreateCallTalisman(initData.m_TalismanSkinId);
                }
            }
            return player;
        }

        /// <summary>
        /// Does not check GameManager.CurScene or initData before dereferencing, unlike the other
        /// factories, and passes false as the fourth LoadObj argument.
        /// </summary>
        public static Obj_Minion CreateMinion(Obj_Init_Data initData)
        {
            var gameObj = AssetManager.LoadObj("Model/Obj_Minion", GameManager.CurScene.CharRoot, string.Empty, false);
            if (null == gameObj)
                return null;
            var objMinion = gameObj.TryAddComponent<Obj_Minion>();
            if (objMinion)
            {
                objMinion.Init(initData);
                objMinion.LoadAvatar(initData); // textureLoadPriority:3000
            }
            ManageObj(objMinion);
            return objMinion;
        }

        /// <summary>
        /// Loads the Obj_MinionSub prefab and returns it typed as Obj_Minion; the null name
        /// argument here differs from string.Empty in CreateMinion.
        /// </summary>
        public static Obj_Minion CreateMinionSub(Obj_Init_Data initData, string szRoleName)
        {
            var gameObj = AssetManager.LoadObj("Model/Obj_MinionSub", GameManager.CurScene.CharRoot, null, false);
            if (null == gameObj)
                return null;
            var objMinionSub = gameObj.TryAddComponent<Obj_MinionSub>();
            if (objMinionSub)
            {
                objMinionSub.RoleName = szRoleName;
                objMinionSub.Init(initData);
                objMinionSub.LoadAvatar(initData); // textureLoadPriority:3000
            }
            ManageObj(objMinionSub);
            return objMinionSub;
        }

        /// <summary>
        /// Creates the main player only once: later calls return the existing instance, and
        /// forceReload only reapplies the story position rather than rebuilding anything.
        /// </summary>
        public static Obj_Player CreateMainPlayer(Obj_Init_Data _initInfo, bool forceReload)
        {
            if (null != m_MainPlayer)
            {
                if (forceReload)
                {
                    RefixMainPlayerStoryPosition();
                }
                return m_MainPlayer;
            }
            // ulong.MaxValue marks "no guid"; the Find methods below return null for this value,
            // so the main player keeps it when no login user exists.
            ulong guid = ulong.MaxValue;
            Tab_SceneClass curSceneClassTable = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
            string szRoleName = string.Empty;
            if (null != curSceneClassTable)
            {
                if (null != LoginData.user)
                {
                    guid = LoginData.user.guid;
                    // If the logged-in user's saved scene matches the scene now running, the saved
                    // X/Z is used; otherwise the scene table's default entry point. Y is 0 in both
                    // cases.
                    if (LoginData.user.scene == GameManager.RunningScene)
                    {
                        _initInfo.m_CreatePos = new Vector3(LoginData.user.posX, 0, LoginData.user.posZ);
                        szRoleName = LoginData.user.name;
                    }
                    else
                    {
                        _initInfo.m_CreatePos = new Vector3(curSceneClassTable.DefaultEntryX, 0, curSceneClassTable.DefaultEntryZ);
                        szRoleName = LoginData.user.name;
                    }
                }
            }
            else
            {
                // Without a scene class row the fixed coordinates here are used, and szRoleName
                // stays empty.
                _initInfo.m_CreatePos = new Vector3(31, 37, 40);
            }
            _initInfo.m_CreateRot = Vector3.zero;

            // The Obj_MainPlayer prefab is used instead of the default player prefab; CreatePlayer
            // also stores the result in m_MainPlayer.
            m_MainPlayer = CreatePlayer(_initInfo, true, szRoleName, "Model/Obj_MainPlayer");
            if (null != m_MainPlayer)
            {
                var objMainPlayer = m_MainPlayer.gameObject;
                if (null != objMainPlayer)
                {
                    m_MainPlayer.GUID = guid;
                    objMainPlayer.name = m_MainPlayer.RoleName;
                    // Turns the model 180 degrees about Y; RefixMainPlayerStoryPosition below may
                    // then replace that rotation outright through localRotation.
                    objMainPlayer.transform.Rotate(new Vector3(0, 180, 0));

                    //修改位置
                    RefixMainPlayerStoryPosition();

                    // A kinematic body with no gravity and frozen rotation lets Unity report
                    // contacts while script code keeps full control of movement.
                    var rigidbody = objMainPlayer.TryAddComponent<Rigidbody>();
                    if (null != rigidbody)
                    {
                        rigidbody.useGravity = false;
                        rigidbody.freezeRotation = true;
                        rigidbody.isKinematic = true;
                    }
                    //添加草动态效果脚本
                    objMainPlayer.TryAddComponent<TestDynamicGrass>();
                    // ThirdPersonController is added only to the main player and stored on it for
                    // later use.
                    m_MainPlayer.ThirdController = objMainPlayer.TryAddComponent<ThirdPersonController>();

                    //加载本地地址aoi近期记录
                    if (GameManager.PlayerDataPool != null
                        && GameManager.PlayerDataPool.Histories != null
                        && GameManager.PlayerDataPool.Histories.Init())
                    {
                        // Recent contacts and pending friend requests are loaded only when the
                        // history store exists and its Init call reports success.
                        GameManager.PlayerDataPool.RecentlyPeople.TryLoadRecentlyPeople();
                        GameManager.PlayerDataPool.AddFriendReqList.Load();
                    }

                    // Same companion rules as CreateServerPlayer: no card in house, defender or
                    // bomb scenes.
                    if (_initInfo.m_nCallCardModelId != -1 &&
                        null != GameManager.CurScene &&
                        !GameManager.CurScene.IsHouseScene() &&
                        !GameManager.CurScene.IsDefenderScene() &&
                        !GameManager.CurScene.IsBombScene())
                    {
                        m_MainPlayer.CreateCallCard(_initInfo.m_nCallCardId,
                            _initInfo.m_nCallCardCurSkinId,
                            _initInfo.m_nCallCardModelId,
                            _initInfo.m_nCallCardDyeColorId,
                            _initInfo.m_nCallCardOrnamentEffectTabId);
                    }

                    // Talismans are skipped only in defender and bomb scenes.
                    if (_initInfo.m_TalismanSkinId != -1 &&
                       null != GameManager.CurScene &&
                       !GameManager.CurScene.IsDefenderScene() &&
                        !GameManager.CurScene.IsBombScene())
                    {
                        m_MainPlayer.CreateCallTalisman(_initInfo.m_TalismanSkinId);
                    }

                }
            }
            else
            {
                // Reached only when CreatePlayer returned null; the method still returns that
                // null.
                LogModule.ErrorLog("Create Main Player Failed", true);
            }
            return m_MainPlayer;
        }

        /// <summary>
        /// Talismans are parented under fakeTransform when given (for preview setups) and otherwise
        /// under the scene's character root.
        /// </summary>
        public static Obj_Talisman CreateTalisman(Obj_Init_Data _initData, Transform owner, int nLayer = -1, Transform fakeTransform = null)
        {
            if (null == GameManager.CurScene || _initData == null)
                return null;

            Transform parentTransform = null == fakeTransform ? GameManager.CurScene.CharRoot : fakeTransform;
            var gameObj = AssetManager.LoadObj("Model/Obj_Talisman", parentTransform);
            if (null == gameObj)
                return null;

            if (null != owner)
            {
                // With an owner, the spawn pose is copied from it: world position but local Euler
                // angles. Without one, the init data's own pose stays.
                _initData.m_CreatePos = owner.position;
                _initData.m_CreateRot = owner.localEulerAngles;
            }

            var objTalisman = gameObj.TryAddComponent<Obj_Talisman>();

            if (objTalisman)
            {
                objTalisman.Init(_initData);
                objTalisman.LoadAvatar(_initData); // textureLoadPriority:3000
                // The talisman's own shadow object is shown only when character shadow quality is
                // not High, and hidden when it is High.
                if (objTalisman.ShadowTrans != null)
                    objTalisman.ShadowTrans.gameObject.SetActive(Display.GetShadowQuality() != CharShadowQuality.High);
            }
            ManageObj(objTalisman);
            // Talismans are counted against the on-screen character limit like other players.
            TestOtherPlayerVisible(objTalisman);

            return objTalisman;
        }

        /// <summary>
        /// Links the card to its owner before Init runs, so the owner's CallCard is set even during
        /// initialisation.
        /// </summary>
        public static Obj_Card CreateCard(Obj_Init_Data initData, string szRoleName = "", Obj_Player owner = null)
        {
            if (null == GameManager.CurScene || initData == null)
                return null;
            var gameObj = AssetManager.LoadObj("Model/Obj_Card", GameManager.CurScene.CharRoot);
            if (null == gameObj)
                return null;
            var objCard = gameObj.TryAddComponent<Obj_Card>();
            if (objCard)
            {
                if (owner != null)
                    owner.CallCard = objCard;

                objCard.RoleName = szRoleName;
                objCard.Init(initData);
                // Cards load at priority 3020, between other players (3010) and the default.
                objCard.LoadAvatar(initData, 3020); // textureLoadPriority:3020
            }
            ManageObj(objCard);
            TestOtherPlayerVisible(objCard);

            return objCard;
        }

        /// <summary>
        /// Applies the current story row's player pose to the main player; a negative value means
        /// "leave unchanged". Example: PlayerPosX = -1 keeps the position but PlayerRot = 90 still
        /// turns the player to 90 degrees.
        /// </summary>
        public static void RefixMainPlayerStoryPosition()
        {
            // 将主玩家按照剧情修改的坐标修改
            if (GameManager.storyManager != null && GameManager.storyManager.CurStoryTable != null && MainPlayer != null)
            {
                // Both X and Z must be non-negative for the move to happen; the move goes through
                // ForceSetObjPos, so the terrain height and the call card follow.
                if (GameManager.storyManager.CurStoryTable.PlayerPosX >= 0 && GameManager.storyManager.CurStoryTable.PlayerPosZ >= 0)
                {
                    ForceSetObjPos(MainPlayer, GameManager.storyManager.CurStoryTable.PlayerPosX, GameManager.storyManager.CurStoryTable.PlayerPosZ);
                }

                if (GameManager.storyManager.CurStoryTable.PlayerRot >= 0 && null != MainPlayer && null != MainPlayer.ObjTransform)
                {
                    MainPlayer.ObjTransform.localRotation = Quaternion.Euler(0, GameManager.storyManager.CurStoryTable.PlayerRot, 0);
                }
            }
        }

        /// <summary>
        /// Looks for a camera on the fake parent itself first, then anywhere under that parent's
        /// parent (its siblings and their children included). Returns null when neither has one.
        /// </summary>
        private static Camera FindFakeObjCamera(Transform fakeparent)
        {
            if (fakeparent == null)
                return null;
            Camera comp = fakeparent.GetComponent<Camera>();
            if (comp != null)
                return comp;
            Transform parent = fakeparent.parent;
            if (parent == null)
                return null;
            comp = parent.GetComponentInChildren<Camera>();
            if (comp != null)
                return comp;
            return null;
        }

        /// <summary>
        /// Builds a preview object under parentTransform after clearing that parent's existing
        /// children via Utils.CleanGrid. Returns null on a missing parent, a failed load, a missing
        /// component or a failed Init.
        /// </summary>
        public static Obj_Fake CreateFakeObj(int nFakeObjId, string szName = "", Transform parentTransform = null, int nLayer = 12, Obj_Fake.OnLoadFakeObjModelOver delLoadOver = null, bool rightFake = false, bool isTutorial = false)
        {
            if (null == parentTransform)
                return null;
            Utils.CleanGrid(parentTransform.gameObject);
            // The GameObject is named after szName, or the fake object ID as text when no name is
            // given.
            var gameObj = AssetManager.LoadObj("Model/Obj_Fake", parentTransform, string.IsNullOrEmpty(szName) ? nFakeObjId.ToString() : szName);
            if (null == gameObj)
                return null;

            var fakeObj = gameObj.TryAddComponent<Obj_Fake>();

            if (null == fakeObj)
                return null;

            // The camera is looked up only after a successful Init.
            if (fakeObj.Init(nFakeObjId, nLayer, delLoadOver, rightFake, isTutorial))
            {
                fakeObj.FakeCamera = FindFakeObjCamera(parentTransform);
                return fakeObj;
            }
            return null;
        }

        /// <summary>
        /// Variant that builds the preview from an avatar description. The body ID must resolve in
        /// the CharModel table, and that row's Name is the default object name.
        /// </summary>
        public static Obj_Fake CreateFakeObj(int nFakeObjId, AvatarLoadInfo info, string szName = "", Transform parentTransform = null, int nLayer = 12, Obj_Fake.OnLoadFakeObjModelOver delLoadOver = null, bool bDel = true, bool rightFake = false)
        {
            if (null == info)
                return null;

            Tab_CharModel charModeTable = TableManager.GetCharModelByID(info.m_BodyId, 0);
            if (null == charModeTable)
                return null;

            if (null == parentTransform)
                return null;

            // Clearing the parent is optional here via bDel, so several previews can share one
            // parent.
            if (bDel)
                Utils.CleanGrid(parentTransform.gameObject);

            var gameObj = AssetManager.LoadObj("Model/Obj_Fake", parentTransform, string.IsNullOrEmpty(szName) ? charModeTable.Name : szName);
            if (null == gameObj)
                return null;

            var fakeObj = gameObj.TryAddComponent<Obj_Fake>();

            if (null == fakeObj)
                return null;

            if (fakeObj.Init(nFakeObjId, info, nLayer, delLoadOver, rightFake))
            {
                fakeObj.FakeCamera = FindFakeObjCamera(parentTransform);
                return fakeObj;
            }
            return null;
        }

        /// <summary>
        /// The preview's talisman is destroyed first as its own object and the reference is
        /// cleared, so the fake object does not keep a reference to a destroyed talisman.
        /// </summary>
        public static void DestroyFakeObj(Obj_Fake obj)
        {
            if (null == obj)
                return;
            if (obj.CallTalisman != null)
            {
                UnityEngine.Object.DestroyImmediate(obj.CallTalisman.gameObject);
                obj.CallTalisman = null;
            }
            UnityEngine.Object.DestroyImmediate(obj.gameObject);
        }


        /// <summary>
        /// Registers a battle position marker in the pool but not in the visibility lists.
        /// </summary>
        public static Obj_BattlePos CreateBattlePosObj(Obj_Init_Data initData, string szRoleName)
        {
            if (null == GameManager.CurScene || initData == null)
                return null;
            var gameObj = AssetManager.LoadObj("Model/Obj_BattlePos", GameManager.CurScene.CharRoot);
            if (null == gameObj)
                return null;
            var objBattlePos = gameObj.TryAddComponent<Obj_BattlePos>();
            if (objBattlePos)
            {
                objBattlePos.RoleName = szRoleName;
                objBattlePos.Init(initData);
                objBattlePos.LoadAvatar(initData); // textureLoadPriority:3000
            }
            ManageObj(objBattlePos);
            return objBattlePos;
        }
        #endregion

        /// <summary>
        /// Prefers pool removal by ID. If the object is not pooled (for example the main player),
        /// its GameObject is still destroyed directly and the result is true.
        /// </summary>
        public static bool RemoveObj(Obj obj)
        {
            if (obj == null)
                return false;
            if (RemoveObj(obj.ObjID))
                return true;
            return _ReomoveObjInScene(obj);
        }

        /// <summary>
        /// Returns false when the ID is not pooled. Otherwise it clears the main player's selection
        /// if that object was selected, recursively removes the object's call card and talisman,
        /// destroys it, then drops the pool entry.
        /// </summary>
        public static bool RemoveObj(int objID)
        {
            Obj obj;
            if (m_ObjPools.TryGetValue(objID, out obj))
            {
                if (null != obj && null != m_MainPlayer && m_MainPlayer.m_selectTarget == obj)
                {
                    m_MainPlayer.m_selectTarget = null;
                    if (null != TargetFrameController.Instance)
                        TargetFrameController.Instance.RefreshTarget();
                }

                if (obj != null)
                {
                    Obj_Player objPlayer = obj as Obj_Player;
                    // The card and talisman have their own pool entries from ManageObj, so this
                    // recursive call removes them by their IDs.
                    if (objPlayer != null && objPlayer.CallCard != null)
                        RemoveObj(objPlayer.CallCard);
                    Obj_Char objChar = obj as Obj_Char;
                    if (objChar != null && objChar.CallTalisman != null)
                        RemoveObj(objChar.CallTalisman);
                }
                // The object is destroyed before its pool entry is removed. The UpdateHidePlayers
                // call inside still drops it from the lists, because Unity's null comparison
                // treats a destroyed component as null.
                _ReomoveObjInScene(obj);
                return m_ObjPools.Remove(objID);
            }

            return false;
        }

        /// <summary>
        /// Uses deferred Destroy, so pooled GameObjects stay in the scene until the end of the
        /// frame while the pool is already empty. The main player survives unless bRemoveMainPlayer
        /// is true.
        /// </summary>
        public static void RemoveAllObject(bool bRemoveMainPlayer = false)
        {
            foreach (var item in m_ObjPools)
            {
                if (null != item.Value)
                {
                    if (null != item.Value.gameObject)
                        UnityEngine.Object.Destroy(item.Value.gameObject);
                }
            }
            m_ObjPools.Clear();

            //移除角色对象
            if (bRemoveMainPlayer)
            {
                //移除主角对象
                if (null != m_MainPlayer)
                {
                    UnityEngine.Object.Destroy(m_MainPlayer.gameObject);
                    m_MainPlayer = null;
                }
            }
            // Both visibility lists are emptied directly, since every entry would fail the pool
            // check anyway.
            ObjOtherPlayerShowList.Clear();
            ObjOtherPlayerHideList.Clear();
        }

        /// <summary>
        /// 注销场景中对应的obj
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected static bool _ReomoveObjInScene(Obj obj)
        {
            // Head info prefabs are released only for character objects. The object is destroyed
            // immediately, then the show/hide lists are rebalanced.
            if (null == obj)
                return false;
            Obj_Char c = obj as Obj_Char;
            if (c)
                AssetManager.UnLoadHeadInfoPrefab(c.HeadInfo);
            UnityEngine.Object.DestroyImmediate(obj.gameObject);
            UpdateHidePlayers();
            return true;
        }

        /// <summary>
        /// 清除对象池
        /// </summary>
        public static void CleanPools()
        {
            // Leaves the main player in place, because RemoveAllObject defaults to not removing
            // it.
            RemoveAllObject();
        }

        /// <summary>
        /// 按guid查找场景中的玩家对象
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static Obj_Player FindOtherPlayerInScene(ulong guid)
        {
            // ulong.MaxValue is the "no guid" value used by CreateMainPlayer, so it never matches.
            // The scan returns the first pooled player with the guid and never the main player,
            // which is not pooled.
            if (guid == ulong.MaxValue)
                return null;
            //遍历obj字典
            foreach (var item in ObjPools)
            {
                //找到类型是玩家的对象
                if (item.Value.ObjType == OBJ_TYPE.OBJ_PLAYER)
                {
                    var ats = item.Value as Obj_Player;
                    if (null != ats && ats.GUID == guid)
                    {
                        return ats;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Performs the same scan and returns the same result as FindOtherPlayerInScene.
        /// </summary>
        public static Obj_Player FindOtherPlayerByGuid(ulong guid)
        {
            if (guid == ulong.MaxValue)
                return null;
            foreach (var item in ObjPools)
            {
                if (item.Value.ObjType == OBJ_TYPE.OBJ_PLAYER)
                {
                    var ats = item.Value as Obj_Player;
                    if (null != ats && ats.GUID == guid)
                    {
                        return ats;
                    }
                }
            }
            return null;
        }

        public static Obj_Char FindObjCharInSceneByName(string szBaseAttrName, bool bIsAlive = true)
        {
            Obj_Char charObj = null;

            return charObj;
        }

        /// <summary>
        /// Checks by ID only, in constant time; the Obj overload below scans every value.
        /// </summary>
        public static bool IsObjExist(int ClientId)
        {
            return m_ObjPools.ContainsKey(ClientId);
        }

        public static bool IsObjExist(Obj obj)
        {
            return m_ObjPools.ContainsValue(obj);
        }

        public static bool TryGetObj(int clientID, out Obj obj)
        {
            return m_ObjPools.TryGetValue(clientID, out obj);
        }

        /// <summary>
        /// Returns null for unknown IDs instead of throwing.
        /// </summary>
        public static Obj GetObj(int clientID)
        {
            Obj obj;
            m_ObjPools.TryGetValue(clientID, out obj);
            return obj;
        }

        /// <summary>
        /// Negative IDs return null without scanning. Otherwise it returns the first pooled NPC
        /// with a matching scene NPC ID.
        /// </summary>
        public static Obj_NPC GetObjNPCBySceneNPCID(int sceneNPCID)
        {
            if (sceneNPCID < 0)
                return null;

            foreach (var item in m_ObjPools)
            {
                Obj obj = item.Value;
                if (null != obj && obj.IsNpc())
                {
                    Obj_NPC objNPC = obj as Obj_NPC;
                    if (null != objNPC && objNPC.SceneNPCID == sceneNPCID)
                    {
                        return objNPC;
                    }
                }
            }

            return null;
        }

		/// <summary>
		/// The as-cast keeps subclasses too, so GetAllObjs&lt;Obj_Char&gt;() also returns players,
		/// cards and talismans. The result is a new array, so callers can change the pool while
		/// looping over it.
		/// </summary>
		public static T[] GetAllObjs<T>() where T : Obj
		{
			List<T> list = new List<T>();
			foreach (var item in m_ObjPools)
			{
			    T obj = item.Value as T;
				if (obj != null)
				{
					list.Add(obj);
				}
			}
			return list.ToArray();
		}

        /// <summary>
        /// Moves a character to X/Z at terrain height and, when fRot is not 0, turns it by fRot
        /// degrees relative to its current heading. It returns whether the terrain lookup
        /// succeeded, and false for non-character objects.
        /// </summary>
        public static bool ForceSetObjPos(Obj obj, float fX, float fZ, float fRot = 0f)
        {
            bool bSucc = false;
            if (null == obj)
                return bSucc;

            Obj_Char charObj = obj as Obj_Char;
            if (null != charObj)
            {
                // The nav agent is disabled while the position is written and enabled again
                // afterwards, so the position is written directly instead of going through the
                // agent.
                if (null != charObj.NavAgent)
                    charObj.NavAgent.enabled = false;

                Vector3 newPos = new Vector3(fX, 0, fZ);
                Vector3 terrainPos = Scene.GetTerrainPosition(newPos, out bSucc, true);

                charObj.Position = terrainPos;
                if (0 != fRot)
                    charObj.ObjTransform.Rotate(new Vector3(0, fRot, 0));

                if (null != charObj.NavAgent)
                    charObj.NavAgent.enabled = true;
            }

            //卡牌也要增加
            Obj_Player playerObj = obj as Obj_Player;
            if (playerObj != null && playerObj.CallCard != null)
            {
                // A player's call card is moved to the same X/Z and turned by the same angle. Its
                // own terrain result is ignored, so the return value reflects only the player.
                ForceSetObjPos(playerObj.CallCard, fX, fZ, fRot);
            }


            return bSucc;
        }

        /// <summary>
        /// Sets an exact 3D position with no terrain lookup and leaves the nav agent disabled
        /// afterwards.
        /// </summary>
        public static void ForeceSetObjPosWithoutNavmeshAgent(Obj obj, float fX, float fY, float fZ)
        {
            if (null == obj)
                return;

            Obj_Char charObj = obj as Obj_Char;
            if (null != charObj)
            {
                if (null != charObj.NavAgent)
                    charObj.NavAgent.enabled = false;
                charObj.Position = new Vector3(fX, fY, fZ);
            }
        }

        /// <summary>
        /// Calls RefreshHeadFlag on every pooled NPC; other object types are skipped.
        /// </summary>
        public static void RefreshNpcHeadFlag()
        {
            foreach (var item in m_ObjPools.Values)
            {
                if (item != null && item.IsNpc())
                {
                    Obj_NPC objNpc = item as Obj_NPC;
                    if (null != objNpc)
                    {
                        objNpc.RefreshHeadFlag();
                    }
                }
            }
        }

        /// <summary>
        /// Scenes that disable player hiding skip registration entirely, so objects created there
        /// never join either list and are never hidden by the limit.
        /// </summary>
        public static void TestOtherPlayerVisible(Obj_Char curPlayer)
        {
            if (null == curPlayer)
                return;

            if (null != GameManager.CurScene)
            {
                bool bDontHidePlayer = GameManager.CurScene.IsDiableHidePlayerModel();
                if (bDontHidePlayer)
                    return;
            }

            if (ObjOtherPlayerShowList != null)
            {
                // New characters start in the show list; the rebalance below moves the farthest
                // ones out if the limit is exceeded.
                ObjOtherPlayerShowList.Add(curPlayer);
                UpdateHidePlayers();
            }
        }

        //查找可显示的角色模型
        public static void UpdateHidePlayers()
        {
            //优化性能：避免复杂的linq操作符
            //拆成多个一般的遍历
            ObjOtherPlayerHideList.RemoveAll(MatchNotValidObj);
            // Invalid entries are purged from both lists first so the counts reflect only pooled
            // objects.
            ObjOtherPlayerShowList.RemoveAll(MatchNotValidObj);
            // Example: with a limit of 5 and 8 shown, hideCount is 3. The show list is sorted
            // nearest first and FindShowHidePlayer(true) takes from the end, so the three farthest
            // are hidden.
            if (ObjOtherPlayerShowList.Count > Display.GetPlayerNum())
            {
                if (ObjOtherPlayerShowList.Count > 0)
                {
                    //最多隐藏多少个
                    ObjOtherPlayerShowList.Sort(ObjShowSorter);
                    int hideCount = ObjOtherPlayerShowList.Count - Display.GetPlayerNum();
                    hideCount = hideCount > ObjOtherPlayerShowList.Count ? ObjOtherPlayerShowList.Count : hideCount;

                    for (int i = 0; i < hideCount; i++)
                    {
                        Obj_Char hideObj = FindShowHidePlayer(true);
                        if (hideObj != null)
                        {
                            // The main player's own card or talisman is never hidden; that loop
                            // pass hides nothing, so fewer than hideCount may be hidden.
                            if (m_MainPlayer != null &&
                                (hideObj == m_MainPlayer.CallCard || hideObj == m_MainPlayer.CallTalisman))
                                continue;

                            ObjOtherPlayerShowList.Remove(hideObj);
                            ObjOtherPlayerHideList.Add(hideObj);

                            // Hiding uses only the MaxSameScreen layer, so other layers such as
                            // NPC settings are untouched.
                            hideObj.SetVisible(ObjVisibleLayer.MaxSameScreen, false);
                            if (hideObj is Obj_Player)
                            {
                                (hideObj as Obj_Player).OnDisplayHide();
                            }
                        }
                    }
                }
            }
            else
            {
                if (ObjOtherPlayerHideList.Count > 0)
                {
                    //最多显示多少个
                    ObjOtherPlayerHideList.Sort(ObjShowSorter);
                    // Example: with a limit of 5, 3 shown and 4 hidden, showCount is 2. The hide
                    // list is sorted nearest first and scanned from the front, so the two nearest
                    // are shown again.
                    int showCount = Display.GetPlayerNum() - ObjOtherPlayerShowList.Count;
                    showCount = showCount > ObjOtherPlayerHideList.Count ? ObjOtherPlayerHideList.Count : showCount;
                    for (int i = 0; i < showCount; i++)
                    {
                        Obj_Char showObj = FindShowHidePlayer(false);
                        if (showObj != null)
                        {
                            ObjOtherPlayerHideList.Remove(showObj);
                            ObjOtherPlayerShowList.Add(showObj);
                            showObj.SetVisible(ObjVisibleLayer.MaxSameScreen, true);
                            if (showObj is Obj_Player)
                            {
                                (showObj as Obj_Player).OnDisplayShow();
                            }
                        }
                    }
                }
            }
        }

        //查找显示/隐藏的玩家
        private static Obj_Char FindShowHidePlayer(bool bShow)
        {
            // Despite the name, true means "pick a shown object to hide": the show list is scanned
            // from its far end. False scans the hide list from its near end.
            if (bShow)
            {
                for (int i = ObjOtherPlayerShowList.Count - 1; i >= 0; --i)
                {
                    var item = ObjOtherPlayerShowList[i];
                    if (item == null)
                        continue;
                    if (m_ObjPools.ContainsKey(item.ObjID) == false)
                        continue;

                    // The main player's RelaxPlayer is never chosen in either direction, so its
                    // current visibility is never changed here.
                    if (m_MainPlayer != null && item == m_MainPlayer.RelaxPlayer)
                        continue;

                    return item;
                }
            }
            else
            {
                for (int i = 0; i < ObjOtherPlayerHideList.Count; ++i)
                {
                    var item = ObjOtherPlayerHideList[i];
                    if (item == null)
                        continue;
                    if (m_ObjPools.ContainsKey(item.ObjID) == false)
                        continue;

                    if (m_MainPlayer != null && item == m_MainPlayer.RelaxPlayer)
                        continue;

                    return item;
                }
            }
            return null;
        }

        //1:不匹配，0:匹配
        private static bool MatchNotValidObj(Obj_Char objChar)
        {
            // Returns true for entries to drop: null (destroyed components included) or no longer
            // in the pool.
            if (objChar == null)
                return true;
            if (m_ObjPools.ContainsKey(objChar.ObjID) == false)
            {
                return true;
            }
            return false;
        }

        //1:obj0靠后，0:obj0靠前
        private static int ObjShowSorter(Obj_Char obj0, Obj_Char obj1)
        {
            // Orders by squared distance to the main player, nearest first; with no main player
            // every pair compares equal. Rounding means small gaps count as equal, for example 4.4
            // against 4.0 gives RoundToInt(0.4) = 0.
            if (MainPlayer == null)
                return 0;
            float dis0 = Vector3.SqrMagnitude(MainPlayer.Position - obj0.Position);
            float dis1 = Vector3.SqrMagnitude(MainPlayer.Position - obj1.Position);
            return Mathf.RoundToInt(dis0 - dis1);
        }

        // npc设置、脸上小红点的通用接口
        public static void SetAllNpcVisible(ObjVisibleLayer layer, bool visible)
        {
            // Stored so that NPCs created later in CreateNPC adopt this layer state too.
            npcVisibleDict[layer] = visible;
            
            // The array snapshot is looped over, so SetVisible cannot disturb enumeration of the
            // pool.
            Obj_NPC[] objNpcs = GetAllObjs<Obj_NPC>();
            foreach (Obj_NPC item in objNpcs)
            {
                if (item != null)
                {
                    item.SetVisible(layer, visible);
                }
            }
        }
    }
}
