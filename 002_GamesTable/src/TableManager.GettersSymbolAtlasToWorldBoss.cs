/*
 * Lazy-loading read accessors over static lookup tables, each held in a shared dictionary that
 * maps an int key to a list of row objects. Every method first checks whether its dictionary is
 * empty and, if so, calls that table's InitTable_ routine, so the first access to a table triggers
 * its load and later calls reuse the filled dictionary. Most tables get three accessors: the row
 * list for a key, a single row by key and position, and the whole dictionary. Misses return null
 * rather than throwing, and the collections handed back are the shared instances held in the
 * fields.
 */
using System.Collections.Generic;
using System;
using Pandora.Definition;
using Pandora.Utility;
using Pandora;
namespace Games.Table
{
    public partial class TableManager
    {
        #region SymbolAtlas
        /// <summary>
        /// Returns g_SymbolAtlas itself after loading, so any key lookup is left to the caller, who
        /// should use ContainsKey or TryGetValue because the Dictionary indexer throws on a missing
        /// key.
        /// </summary>
        public static Dictionary<int, List<Tab_SymbolAtlas>> GetSymbolAtlas()
        {
            // An empty dictionary is the only loaded-or-not signal, so if the init routine leaves
            // it empty, this check runs the init again on the next call.
            if (g_SymbolAtlas.Count == 0)
            {
                InitTable_SymbolAtlas();
            }
            return g_SymbolAtlas;
        }
        #endregion // SymbolAtlas
        #region SystemMail
        /// <summary>
        /// Returns the stored list for nKey, or null when the key is absent; since the list is the
        /// shared instance, adding or removing rows through it changes what later lookups see.
        /// </summary>
        public static List<Tab_SystemMail> GetSystemMailByID(int nKey)
        {
            if (g_SystemMail.Count == 0)
            {
                // The first call to any getter in this region loads the table, because each of the
                // three repeats this guard.
                InitTable_SystemMail();
            }
            // Testing ContainsKey before indexing avoids the KeyNotFoundException that the
            // Dictionary indexer throws for a missing key.
            if (g_SystemMail.ContainsKey(nKey))
            {
                return g_SystemMail[nKey];
            }
            return null;
        }
        /// <summary>
        /// Picks one row among those sharing nKey; with three rows under the key, nIndex 0, 1 or 2
        /// returns a row, while -1 or 3 returns null instead of throwing.
        /// </summary>
        public static Tab_SystemMail GetSystemMailByID(int nKey, int nIndex)
        {
            if (g_SystemMail.Count == 0)
            {
                InitTable_SystemMail();
            }
            // The && chain short-circuits, so Count is read only after the key is known to exist,
            // and both bounds are tested before the list is indexed.
            if (g_SystemMail.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SystemMail[nKey].Count )
            {
                return g_SystemMail[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Hands out the shared dictionary after loading, for callers that enumerate all keys;
        /// edits made through it are seen by the other two getters of this table.
        /// </summary>
        public static Dictionary<int, List<Tab_SystemMail>> GetSystemMail()
        {
            if (g_SystemMail.Count == 0)
            {
                InitTable_SystemMail();
            }
            return g_SystemMail;
        }
        #endregion // SystemMail
        #region Talisman
        /// <summary>
        /// A null result means nKey is not in g_Talisman, which callers must test before reading
        /// the list's Count or rows.
        /// </summary>
        public static List<Tab_Talisman> GetTalismanByID(int nKey)
        {
            // Triggers InitTable_Talisman on first use; a second call finds Count above zero and
            // skips straight to the lookup.
            if (g_Talisman.Count == 0)
            {
                InitTable_Talisman();
            }
            if (g_Talisman.ContainsKey(nKey))
            {
                return g_Talisman[nKey];
            }
            return null;
        }
        /// <summary>
        /// Combines the key check and a range check on nIndex; for a key with one row, only nIndex
        /// 0 yields a row and any other value yields null.
        /// </summary>
        public static Tab_Talisman GetTalismanByID(int nKey, int nIndex)
        {
            if (g_Talisman.Count == 0)
            {
                InitTable_Talisman();
            }
            // The lower bound matters because List indexing with a negative value throws
            // ArgumentOutOfRangeException rather than returning null.
            if (g_Talisman.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Talisman[nKey].Count )
            {
                return g_Talisman[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// The returned dictionary is g_Talisman itself, so a caller that clears it empties the
        /// table and makes the next getter call run the init again.
        /// </summary>
        public static Dictionary<int, List<Tab_Talisman>> GetTalisman()
        {
            if (g_Talisman.Count == 0)
            {
                InitTable_Talisman();
            }
            return g_Talisman;
        }
        #endregion // Talisman
        #region TalismanLevel
        /// <summary>
        /// Looks up all level rows filed under nKey, returning the shared list or null when nothing
        /// was loaded for that key.
        /// </summary>
        public static List<Tab_TalismanLevel> GetTalismanLevelByID(int nKey)
        {
            if (g_TalismanLevel.Count == 0)
            {
                // Loading is deferred to the first accessor call, so the table costs nothing until
                // some code asks for it.
                InitTable_TalismanLevel();
            }
            if (g_TalismanLevel.ContainsKey(nKey))
            {
                return g_TalismanLevel[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns the row at position nIndex within the list for nKey; position follows the order
        /// of the stored list, not any field inside the rows.
        /// </summary>
        public static Tab_TalismanLevel GetTalismanLevelByID(int nKey, int nIndex)
        {
            if (g_TalismanLevel.Count == 0)
            {
                InitTable_TalismanLevel();
            }
            // If the key is present but its list holds two rows, nIndex 2 fails the upper-bound
            // test and the method returns null.
            if (g_TalismanLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanLevel[nKey].Count )
            {
                return g_TalismanLevel[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Gives the whole level table for iteration; it shares storage with the key-based getters
        /// above.
        /// </summary>
        public static Dictionary<int, List<Tab_TalismanLevel>> GetTalismanLevel()
        {
            if (g_TalismanLevel.Count == 0)
            {
                InitTable_TalismanLevel();
            }
            return g_TalismanLevel;
        }
        #endregion // TalismanLevel
        #region TalismanLevelCost
        /// <summary>
        /// Returns the cost rows grouped under nKey, or null for an unknown key rather than an
        /// empty list.
        /// </summary>
        public static List<Tab_TalismanLevelCost> GetTalismanLevelCostByID(int nKey)
        {
            if (g_TalismanLevelCost.Count == 0)
            {
                // Init runs only while g_TalismanLevelCost has no entries; once filled, this
                // branch is skipped on every later call.
                InitTable_TalismanLevelCost();
            }
            if (g_TalismanLevelCost.ContainsKey(nKey))
            {
                return g_TalismanLevelCost[nKey];
            }
            return null;
        }
        /// <summary>
        /// Safe-index variant: an unknown key, a negative index, or an index equal to or past the
        /// list's Count all give null.
        /// </summary>
        public static Tab_TalismanLevelCost GetTalismanLevelCostByID(int nKey, int nIndex)
        {
            if (g_TalismanLevelCost.Count == 0)
            {
                InitTable_TalismanLevelCost();
            }
            // With Count 4, the valid range is 0 to 3, so nIndex 4 fails the strict less-than test
            // and no exception is raised.
            if (g_TalismanLevelCost.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanLevelCost[nKey].Count )
            {
                return g_TalismanLevelCost[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the loaded cost dictionary itself; callers enumerating it see the same lists the
        /// by-key getters return.
        /// </summary>
        public static Dictionary<int, List<Tab_TalismanLevelCost>> GetTalismanLevelCost()
        {
            if (g_TalismanLevelCost.Count == 0)
            {
                InitTable_TalismanLevelCost();
            }
            return g_TalismanLevelCost;
        }
        #endregion // TalismanLevelCost
        #region TalismanSkin
        /// <summary>
        /// Fetches the skin rows for nKey; a caller needing the first row can use the two-argument
        /// overload with nIndex 0 and get null instead of a thrown exception on a miss.
        /// </summary>
        public static List<Tab_TalismanSkin> GetTalismanSkinByID(int nKey)
        {
            if (g_TalismanSkin.Count == 0)
            {
                // Runs InitTable_TalismanSkin when the dictionary is empty, which happens before
                // the first load or if the load produced no keys.
                InitTable_TalismanSkin();
            }
            if (g_TalismanSkin.ContainsKey(nKey))
            {
                return g_TalismanSkin[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns one skin row or null, so callers need only a single null check to cover a
        /// missing key and an out-of-range position.
        /// </summary>
        public static Tab_TalismanSkin GetTalismanSkinByID(int nKey, int nIndex)
        {
            if (g_TalismanSkin.Count == 0)
            {
                InitTable_TalismanSkin();
            }
            // The ContainsKey test guards the two later indexer reads of g_TalismanSkin[nKey] in
            // this condition and the return.
            if (g_TalismanSkin.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanSkin[nKey].Count )
            {
                return g_TalismanSkin[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the shared skin dictionary after ensuring it is loaded.
        /// </summary>
        public static Dictionary<int, List<Tab_TalismanSkin>> GetTalismanSkin()
        {
            if (g_TalismanSkin.Count == 0)
            {
                InitTable_TalismanSkin();
            }
            return g_TalismanSkin;
        }
        #endregion // TalismanSkin
        #region TalismanUnlock
        /// <summary>
        /// Returns the unlock rows under nKey or null; the list is not copied, so sorting it in
        /// place reorders it for every other caller.
        /// </summary>
        public static List<Tab_TalismanUnlock> GetTalismanUnlockByID(int nKey)
        {
            if (g_TalismanUnlock.Count == 0)
            {
                // Loads the unlock table on demand before any lookup is attempted.
                InitTable_TalismanUnlock();
            }
            if (g_TalismanUnlock.ContainsKey(nKey))
            {
                return g_TalismanUnlock[nKey];
            }
            return null;
        }
        /// <summary>
        /// For nKey with rows A and B, nIndex 1 returns B, and nIndex 5 returns null.
        /// </summary>
        public static Tab_TalismanUnlock GetTalismanUnlockByID(int nKey, int nIndex)
        {
            if (g_TalismanUnlock.Count == 0)
            {
                InitTable_TalismanUnlock();
            }
            // Each part of this condition must pass, in order, before the row is read; failing any
            // one skips to the null return.
            if (g_TalismanUnlock.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanUnlock[nKey].Count )
            {
                return g_TalismanUnlock[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole-table accessor; the caller receives the live dictionary rather than a snapshot.
        /// </summary>
        public static Dictionary<int, List<Tab_TalismanUnlock>> GetTalismanUnlock()
        {
            if (g_TalismanUnlock.Count == 0)
            {
                InitTable_TalismanUnlock();
            }
            return g_TalismanUnlock;
        }
        #endregion // TalismanUnlock
        #region TeamUniteEntry
        /// <summary>
        /// Returns the entry rows grouped under nKey, or null when that key has none.
        /// </summary>
        public static List<Tab_TeamUniteEntry> GetTeamUniteEntryByID(int nKey)
        {
            if (g_TeamUniteEntry.Count == 0)
            {
                // The emptiness check doubles as the load trigger, so no separate initialisation
                // step is needed before calling.
                InitTable_TeamUniteEntry();
            }
            if (g_TeamUniteEntry.ContainsKey(nKey))
            {
                return g_TeamUniteEntry[nKey];
            }
            return null;
        }
        /// <summary>
        /// Index-based lookup within one key's rows, returning null for any key or position outside
        /// what was loaded.
        /// </summary>
        public static Tab_TeamUniteEntry GetTeamUniteEntryByID(int nKey, int nIndex)
        {
            if (g_TeamUniteEntry.Count == 0)
            {
                InitTable_TeamUniteEntry();
            }
            // Checking nIndex against the list's Count keeps the read inside the list's bounds.
            if (g_TeamUniteEntry.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TeamUniteEntry[nKey].Count )
            {
                return g_TeamUniteEntry[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns g_TeamUniteEntry after loading; iterating it gives every key together with its
        /// list of rows.
        /// </summary>
        public static Dictionary<int, List<Tab_TeamUniteEntry>> GetTeamUniteEntry()
        {
            if (g_TeamUniteEntry.Count == 0)
            {
                InitTable_TeamUniteEntry();
            }
            return g_TeamUniteEntry;
        }
        #endregion // TeamUniteEntry
        #region TeamUniteEntryGroup
        /// <summary>
        /// Group rows for nKey, or null; a present key yields the stored list itself.
        /// </summary>
        public static List<Tab_TeamUniteEntryGroup> GetTeamUniteEntryGroupByID(int nKey)
        {
            if (g_TeamUniteEntryGroup.Count == 0)
            {
                // Calls InitTable_TeamUniteEntryGroup only when no groups are loaded yet.
                InitTable_TeamUniteEntryGroup();
            }
            if (g_TeamUniteEntryGroup.ContainsKey(nKey))
            {
                return g_TeamUniteEntryGroup[nKey];
            }
            return null;
        }
        /// <summary>
        /// With nKey present and Count 1, nIndex 0 returns that row; nIndex 1 or -1 returns null.
        /// </summary>
        public static Tab_TeamUniteEntryGroup GetTeamUniteEntryGroupByID(int nKey, int nIndex)
        {
            if (g_TeamUniteEntryGroup.Count == 0)
            {
                InitTable_TeamUniteEntryGroup();
            }
            // The bounds test runs after ContainsKey, so the Count read never happens for a
            // missing key.
            if (g_TeamUniteEntryGroup.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TeamUniteEntryGroup[nKey].Count )
            {
                return g_TeamUniteEntryGroup[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Exposes the full group dictionary, sharing its lists with the two getters above.
        /// </summary>
        public static Dictionary<int, List<Tab_TeamUniteEntryGroup>> GetTeamUniteEntryGroup()
        {
            if (g_TeamUniteEntryGroup.Count == 0)
            {
                InitTable_TeamUniteEntryGroup();
            }
            return g_TeamUniteEntryGroup;
        }
        #endregion // TeamUniteEntryGroup
        #region TeleportPoint
        /// <summary>
        /// Returns all teleport point rows filed under nKey, or null if the key was never loaded.
        /// </summary>
        public static List<Tab_TeleportPoint> GetTeleportPointByID(int nKey)
        {
            if (g_TeleportPoint.Count == 0)
            {
                // Deferred load: the first call from any of the three teleport getters fills the
                // table.
                InitTable_TeleportPoint();
            }
            if (g_TeleportPoint.ContainsKey(nKey))
            {
                return g_TeleportPoint[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns a single teleport point row by key and zero-based position, with null on any
        /// miss.
        /// </summary>
        public static Tab_TeleportPoint GetTeleportPointByID(int nKey, int nIndex)
        {
            if (g_TeleportPoint.Count == 0)
            {
                InitTable_TeleportPoint();
            }
            // An nIndex of -1 is rejected here before it can reach the List indexer, which would
            // throw for it.
            if (g_TeleportPoint.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TeleportPoint[nKey].Count )
            {
                return g_TeleportPoint[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Hands back the shared teleport dictionary, so callers can enumerate keys without one
        /// lookup per key.
        /// </summary>
        public static Dictionary<int, List<Tab_TeleportPoint>> GetTeleportPoint()
        {
            if (g_TeleportPoint.Count == 0)
            {
                InitTable_TeleportPoint();
            }
            return g_TeleportPoint;
        }
        #endregion // TeleportPoint
        #region Title
        /// <summary>
        /// Returns the title rows for nKey; a null result and an empty list are distinct outcomes,
        /// the first meaning the key is absent.
        /// </summary>
        public static List<Tab_Title> GetTitleByID(int nKey)
        {
            if (g_Title.Count == 0)
            {
                // Init happens lazily here when g_Title is still empty.
                InitTable_Title();
            }
            if (g_Title.ContainsKey(nKey))
            {
                return g_Title[nKey];
            }
            return null;
        }
        /// <summary>
        /// Position-based title lookup: for a key holding rows at 0 and 1, nIndex 1 gives the
        /// second row and 2 gives null.
        /// </summary>
        public static Tab_Title GetTitleByID(int nKey, int nIndex)
        {
            if (g_Title.Count == 0)
            {
                InitTable_Title();
            }
            // Short-circuit order prevents reading g_Title[nKey] for a key that is not present.
            if (g_Title.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Title[nKey].Count )
            {
                return g_Title[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Full title table, returned as the live dictionary after loading.
        /// </summary>
        public static Dictionary<int, List<Tab_Title>> GetTitle()
        {
            if (g_Title.Count == 0)
            {
                InitTable_Title();
            }
            return g_Title;
        }
        #endregion // Title
        #region TowerCopyScene
        /// <summary>
        /// Scene rows for nKey or null, taken straight from the loaded dictionary without copying.
        /// </summary>
        public static List<Tab_TowerCopyScene> GetTowerCopySceneByID(int nKey)
        {
            if (g_TowerCopyScene.Count == 0)
            {
                // First access to the scene table triggers InitTable_TowerCopyScene.
                InitTable_TowerCopyScene();
            }
            if (g_TowerCopyScene.ContainsKey(nKey))
            {
                return g_TowerCopyScene[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns the scene row at nIndex under nKey, or null when either the key or the position
        /// is out of reach.
        /// </summary>
        public static Tab_TowerCopyScene GetTowerCopySceneByID(int nKey, int nIndex)
        {
            if (g_TowerCopyScene.Count == 0)
            {
                InitTable_TowerCopyScene();
            }
            // Both bounds are tested so that neither a negative nor a too-large index reaches the
            // List indexer.
            if (g_TowerCopyScene.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TowerCopyScene[nKey].Count )
            {
                return g_TowerCopyScene[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole scene table, shared with the key-based getters.
        /// </summary>
        public static Dictionary<int, List<Tab_TowerCopyScene>> GetTowerCopyScene()
        {
            if (g_TowerCopyScene.Count == 0)
            {
                InitTable_TowerCopyScene();
            }
            return g_TowerCopyScene;
        }
        #endregion // TowerCopyScene
        #region TowerCopySceneSub
        /// <summary>
        /// Sub-scene rows for nKey, or null when no rows carry that key.
        /// </summary>
        public static List<Tab_TowerCopySceneSub> GetTowerCopySceneSubByID(int nKey)
        {
            if (g_TowerCopySceneSub.Count == 0)
            {
                // Loads the sub-scene table if nothing has been loaded yet.
                InitTable_TowerCopySceneSub();
            }
            if (g_TowerCopySceneSub.ContainsKey(nKey))
            {
                return g_TowerCopySceneSub[nKey];
            }
            return null;
        }
        /// <summary>
        /// With three sub-scene rows under nKey, nIndex 2 returns the last one and nIndex 3 returns
        /// null.
        /// </summary>
        public static Tab_TowerCopySceneSub GetTowerCopySceneSubByID(int nKey, int nIndex)
        {
            if (g_TowerCopySceneSub.Count == 0)
            {
                InitTable_TowerCopySceneSub();
            }
            // The range test compares against the Count of this key's list, not the number of keys
            // in the dictionary.
            if (g_TowerCopySceneSub.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TowerCopySceneSub[nKey].Count )
            {
                return g_TowerCopySceneSub[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the sub-scene dictionary itself for callers that scan all keys.
        /// </summary>
        public static Dictionary<int, List<Tab_TowerCopySceneSub>> GetTowerCopySceneSub()
        {
            if (g_TowerCopySceneSub.Count == 0)
            {
                InitTable_TowerCopySceneSub();
            }
            return g_TowerCopySceneSub;
        }
        #endregion // TowerCopySceneSub
        #region TrainingQuest
        /// <summary>
        /// Training quest rows under nKey, or null for an unknown key.
        /// </summary>
        public static List<Tab_TrainingQuest> GetTrainingQuestByID(int nKey)
        {
            if (g_TrainingQuest.Count == 0)
            {
                // Lazy load guard for the training quest table.
                InitTable_TrainingQuest();
            }
            if (g_TrainingQuest.ContainsKey(nKey))
            {
                return g_TrainingQuest[nKey];
            }
            return null;
        }
        /// <summary>
        /// Single-row access by key and index, null on any miss, so callers avoid both
        /// KeyNotFoundException and ArgumentOutOfRangeException.
        /// </summary>
        public static Tab_TrainingQuest GetTrainingQuestByID(int nKey, int nIndex)
        {
            if (g_TrainingQuest.Count == 0)
            {
                InitTable_TrainingQuest();
            }
            // Rows are addressed by their position in the stored list, so the row at a given
            // nIndex depends on the order the list holds.
            if (g_TrainingQuest.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TrainingQuest[nKey].Count )
            {
                return g_TrainingQuest[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the training quest dictionary once it has entries.
        /// </summary>
        public static Dictionary<int, List<Tab_TrainingQuest>> GetTrainingQuest()
        {
            if (g_TrainingQuest.Count == 0)
            {
                InitTable_TrainingQuest();
            }
            return g_TrainingQuest;
        }
        #endregion // TrainingQuest
        #region TraitSkill
        /// <summary>
        /// Trait skill rows grouped by nKey, returned as the shared list or null.
        /// </summary>
        public static List<Tab_TraitSkill> GetTraitSkillByID(int nKey)
        {
            if (g_TraitSkill.Count == 0)
            {
                // InitTable_TraitSkill runs only when the dictionary is empty at call time.
                InitTable_TraitSkill();
            }
            if (g_TraitSkill.ContainsKey(nKey))
            {
                return g_TraitSkill[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns one trait skill row; for nKey with Count 2, nIndex values 0 and 1 succeed and
        /// all others give null.
        /// </summary>
        public static Tab_TraitSkill GetTraitSkillByID(int nKey, int nIndex)
        {
            if (g_TraitSkill.Count == 0)
            {
                InitTable_TraitSkill();
            }
            // The key check comes first because indexing the dictionary with a missing key throws.
            if (g_TraitSkill.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TraitSkill[nKey].Count )
            {
                return g_TraitSkill[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole trait skill table, returned without copying.
        /// </summary>
        public static Dictionary<int, List<Tab_TraitSkill>> GetTraitSkill()
        {
            if (g_TraitSkill.Count == 0)
            {
                InitTable_TraitSkill();
            }
            return g_TraitSkill;
        }
        #endregion // TraitSkill
        #region TraitSkillAward
        /// <summary>
        /// Award rows for nKey or null; callers should check for null before iterating.
        /// </summary>
        public static List<Tab_TraitSkillAward> GetTraitSkillAwardByID(int nKey)
        {
            if (g_TraitSkillAward.Count == 0)
            {
                // Loads the award table on the first call to any of its getters.
                InitTable_TraitSkillAward();
            }
            if (g_TraitSkillAward.ContainsKey(nKey))
            {
                return g_TraitSkillAward[nKey];
            }
            return null;
        }
        /// <summary>
        /// Position lookup within one key's awards, falling back to null instead of throwing.
        /// </summary>
        public static Tab_TraitSkillAward GetTraitSkillAwardByID(int nKey, int nIndex)
        {
            if (g_TraitSkillAward.Count == 0)
            {
                InitTable_TraitSkillAward();
            }
            // An nIndex equal to Count is just past the end and is rejected by the strict
            // less-than.
            if (g_TraitSkillAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TraitSkillAward[nKey].Count )
            {
                return g_TraitSkillAward[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the shared award dictionary after the load check.
        /// </summary>
        public static Dictionary<int, List<Tab_TraitSkillAward>> GetTraitSkillAward()
        {
            if (g_TraitSkillAward.Count == 0)
            {
                InitTable_TraitSkillAward();
            }
            return g_TraitSkillAward;
        }
        #endregion // TraitSkillAward
        #region TraitSkillExchange
        /// <summary>
        /// Exchange rows stored under nKey, or null when the key is missing.
        /// </summary>
        public static List<Tab_TraitSkillExchange> GetTraitSkillExchangeByID(int nKey)
        {
            if (g_TraitSkillExchange.Count == 0)
            {
                // Deferred load of the exchange table.
                InitTable_TraitSkillExchange();
            }
            if (g_TraitSkillExchange.ContainsKey(nKey))
            {
                return g_TraitSkillExchange[nKey];
            }
            return null;
        }
        /// <summary>
        /// For a key whose list holds one exchange row, nIndex 0 returns it and nIndex 1 returns
        /// null.
        /// </summary>
        public static Tab_TraitSkillExchange GetTraitSkillExchangeByID(int nKey, int nIndex)
        {
            if (g_TraitSkillExchange.Count == 0)
            {
                InitTable_TraitSkillExchange();
            }
            // All three conditions must hold before the row is read.
            if (g_TraitSkillExchange.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TraitSkillExchange[nKey].Count )
            {
                return g_TraitSkillExchange[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns g_TraitSkillExchange itself, so edits through it are visible to the other
        /// exchange getters.
        /// </summary>
        public static Dictionary<int, List<Tab_TraitSkillExchange>> GetTraitSkillExchange()
        {
            if (g_TraitSkillExchange.Count == 0)
            {
                InitTable_TraitSkillExchange();
            }
            return g_TraitSkillExchange;
        }
        #endregion // TraitSkillExchange
        #region TraitSkillLevel
        /// <summary>
        /// Level rows under nKey, returned as the live list or null.
        /// </summary>
        public static List<Tab_TraitSkillLevel> GetTraitSkillLevelByID(int nKey)
        {
            if (g_TraitSkillLevel.Count == 0)
            {
                // Triggers the level table load when g_TraitSkillLevel has no keys.
                InitTable_TraitSkillLevel();
            }
            if (g_TraitSkillLevel.ContainsKey(nKey))
            {
                return g_TraitSkillLevel[nKey];
            }
            return null;
        }
        /// <summary>
        /// Single level row by key and zero-based index, null when out of range.
        /// </summary>
        public static Tab_TraitSkillLevel GetTraitSkillLevelByID(int nKey, int nIndex)
        {
            if (g_TraitSkillLevel.Count == 0)
            {
                InitTable_TraitSkillLevel();
            }
            // The negative check matters because a List indexer throws on -1 rather than returning
            // a default.
            if (g_TraitSkillLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TraitSkillLevel[nKey].Count )
            {
                return g_TraitSkillLevel[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Full trait skill level dictionary after ensuring it is loaded.
        /// </summary>
        public static Dictionary<int, List<Tab_TraitSkillLevel>> GetTraitSkillLevel()
        {
            if (g_TraitSkillLevel.Count == 0)
            {
                InitTable_TraitSkillLevel();
            }
            return g_TraitSkillLevel;
        }
        #endregion // TraitSkillLevel
        #region TreasureHuntGive
        /// <summary>
        /// Returns the rows under nKey from the hunt table, or null.
        /// </summary>
        public static List<Tab_TreasureHuntGive> GetTreasureHuntGiveByID(int nKey)
        {
            if (g_TreasureHuntGive.Count == 0)
            {
                // Loads this table lazily on first access.
                InitTable_TreasureHuntGive();
            }
            if (g_TreasureHuntGive.ContainsKey(nKey))
            {
                return g_TreasureHuntGive[nKey];
            }
            return null;
        }
        /// <summary>
        /// Index lookup inside nKey's rows; a missing key and a bad index both return null, so
        /// callers cannot tell them apart from the result alone.
        /// </summary>
        public static Tab_TreasureHuntGive GetTreasureHuntGiveByID(int nKey, int nIndex)
        {
            if (g_TreasureHuntGive.Count == 0)
            {
                InitTable_TreasureHuntGive();
            }
            // ContainsKey gates the later reads of g_TreasureHuntGive[nKey] in this condition and
            // in the return.
            if (g_TreasureHuntGive.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TreasureHuntGive[nKey].Count )
            {
                return g_TreasureHuntGive[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the shared hunt dictionary for enumeration.
        /// </summary>
        public static Dictionary<int, List<Tab_TreasureHuntGive>> GetTreasureHuntGive()
        {
            if (g_TreasureHuntGive.Count == 0)
            {
                InitTable_TreasureHuntGive();
            }
            return g_TreasureHuntGive;
        }
        #endregion // TreasureHuntGive
        #region TreasureMapAction
        /// <summary>
        /// Action rows for nKey or null, with no copy made.
        /// </summary>
        public static List<Tab_TreasureMapAction> GetTreasureMapActionByID(int nKey)
        {
            if (g_TreasureMapAction.Count == 0)
            {
                // Runs InitTable_TreasureMapAction when the action table is still empty.
                InitTable_TreasureMapAction();
            }
            if (g_TreasureMapAction.ContainsKey(nKey))
            {
                return g_TreasureMapAction[nKey];
            }
            return null;
        }
        /// <summary>
        /// With four action rows under nKey, nIndex 3 returns the last and nIndex 4 returns null.
        /// </summary>
        public static Tab_TreasureMapAction GetTreasureMapActionByID(int nKey, int nIndex)
        {
            if (g_TreasureMapAction.Count == 0)
            {
                InitTable_TreasureMapAction();
            }
            // Bounds are checked against this key's own list length.
            if (g_TreasureMapAction.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TreasureMapAction[nKey].Count )
            {
                return g_TreasureMapAction[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole action table, handed back as the live dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_TreasureMapAction>> GetTreasureMapAction()
        {
            if (g_TreasureMapAction.Count == 0)
            {
                InitTable_TreasureMapAction();
            }
            return g_TreasureMapAction;
        }
        #endregion // TreasureMapAction
        #region TreasureMapInfo
        /// <summary>
        /// Info rows grouped under nKey, or null when absent.
        /// </summary>
        public static List<Tab_TreasureMapInfo> GetTreasureMapInfoByID(int nKey)
        {
            if (g_TreasureMapInfo.Count == 0)
            {
                // Lazy load guard for the info table.
                InitTable_TreasureMapInfo();
            }
            if (g_TreasureMapInfo.ContainsKey(nKey))
            {
                return g_TreasureMapInfo[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns the info row at nIndex for nKey, or null on a miss.
        /// </summary>
        public static Tab_TreasureMapInfo GetTreasureMapInfoByID(int nKey, int nIndex)
        {
            if (g_TreasureMapInfo.Count == 0)
            {
                InitTable_TreasureMapInfo();
            }
            // The short-circuit keeps a missing key from reaching the indexer.
            if (g_TreasureMapInfo.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TreasureMapInfo[nKey].Count )
            {
                return g_TreasureMapInfo[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns g_TreasureMapInfo after the load check.
        /// </summary>
        public static Dictionary<int, List<Tab_TreasureMapInfo>> GetTreasureMapInfo()
        {
            if (g_TreasureMapInfo.Count == 0)
            {
                InitTable_TreasureMapInfo();
            }
            return g_TreasureMapInfo;
        }
        #endregion // TreasureMapInfo
        #region TreasureMapOdds
        /// <summary>
        /// Odds rows for nKey as the stored list, or null.
        /// </summary>
        public static List<Tab_TreasureMapOdds> GetTreasureMapOddsByID(int nKey)
        {
            if (g_TreasureMapOdds.Count == 0)
            {
                // Loads the odds table on first use of any odds getter.
                InitTable_TreasureMapOdds();
            }
            if (g_TreasureMapOdds.ContainsKey(nKey))
            {
                return g_TreasureMapOdds[nKey];
            }
            return null;
        }
        /// <summary>
        /// For nKey with rows at 0 to 2, nIndex 1 returns the middle row; -1 returns null.
        /// </summary>
        public static Tab_TreasureMapOdds GetTreasureMapOddsByID(int nKey, int nIndex)
        {
            if (g_TreasureMapOdds.Count == 0)
            {
                InitTable_TreasureMapOdds();
            }
            // Both index bounds are enforced before the list is read.
            if (g_TreasureMapOdds.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TreasureMapOdds[nKey].Count )
            {
                return g_TreasureMapOdds[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the odds dictionary itself; changes to its lists affect later lookups.
        /// </summary>
        public static Dictionary<int, List<Tab_TreasureMapOdds>> GetTreasureMapOdds()
        {
            if (g_TreasureMapOdds.Count == 0)
            {
                InitTable_TreasureMapOdds();
            }
            return g_TreasureMapOdds;
        }
        #endregion // TreasureMapOdds
        #region TreasureMapQstin
        /// <summary>
        /// Rows under nKey from g_TreasureMapQstin, or null when the key is missing.
        /// </summary>
        public static List<Tab_TreasureMapQstin> GetTreasureMapQstinByID(int nKey)
        {
            if (g_TreasureMapQstin.Count == 0)
            {
                // Deferred load through InitTable_TreasureMapQstin.
                InitTable_TreasureMapQstin();
            }
            if (g_TreasureMapQstin.ContainsKey(nKey))
            {
                return g_TreasureMapQstin[nKey];
            }
            return null;
        }
        /// <summary>
        /// Position lookup within nKey's rows in g_TreasureMapQstin, null when out of range.
        /// </summary>
        public static Tab_TreasureMapQstin GetTreasureMapQstinByID(int nKey, int nIndex)
        {
            if (g_TreasureMapQstin.Count == 0)
            {
                InitTable_TreasureMapQstin();
            }
            // With Count 0 under a present key, no nIndex passes and the method returns null.
            if (g_TreasureMapQstin.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TreasureMapQstin[nKey].Count )
            {
                return g_TreasureMapQstin[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the shared g_TreasureMapQstin dictionary after loading.
        /// </summary>
        public static Dictionary<int, List<Tab_TreasureMapQstin>> GetTreasureMapQstin()
        {
            if (g_TreasureMapQstin.Count == 0)
            {
                InitTable_TreasureMapQstin();
            }
            return g_TreasureMapQstin;
        }
        #endregion // TreasureMapQstin
        #region TreasuresShop
        /// <summary>
        /// Shop rows for nKey, or null if that key has none.
        /// </summary>
        public static List<Tab_TreasuresShop> GetTreasuresShopByID(int nKey)
        {
            if (g_TreasuresShop.Count == 0)
            {
                // Loads the shop table when it is still empty.
                InitTable_TreasuresShop();
            }
            if (g_TreasuresShop.ContainsKey(nKey))
            {
                return g_TreasuresShop[nKey];
            }
            return null;
        }
        /// <summary>
        /// Single shop row by key and index; for two rows, nIndex 0 and 1 succeed.
        /// </summary>
        public static Tab_TreasuresShop GetTreasuresShopByID(int nKey, int nIndex)
        {
            if (g_TreasuresShop.Count == 0)
            {
                InitTable_TreasuresShop();
            }
            // An index at or past Count fails here and falls through to the null return.
            if (g_TreasuresShop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TreasuresShop[nKey].Count )
            {
                return g_TreasuresShop[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole shop table, returned live.
        /// </summary>
        public static Dictionary<int, List<Tab_TreasuresShop>> GetTreasuresShop()
        {
            if (g_TreasuresShop.Count == 0)
            {
                InitTable_TreasuresShop();
            }
            return g_TreasuresShop;
        }
        #endregion // TreasuresShop
        #region Tutorial
        /// <summary>
        /// Tutorial rows under nKey or null, as the shared list.
        /// </summary>
        public static List<Tab_Tutorial> GetTutorialByID(int nKey)
        {
            if (g_Tutorial.Count == 0)
            {
                // The first tutorial lookup triggers InitTable_Tutorial.
                InitTable_Tutorial();
            }
            if (g_Tutorial.ContainsKey(nKey))
            {
                return g_Tutorial[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns one tutorial row at nIndex, or null when the key or index is out of range.
        /// </summary>
        public static Tab_Tutorial GetTutorialByID(int nKey, int nIndex)
        {
            if (g_Tutorial.Count == 0)
            {
                InitTable_Tutorial();
            }
            // Checking the key first avoids an exception from the dictionary indexer.
            if (g_Tutorial.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Tutorial[nKey].Count )
            {
                return g_Tutorial[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the tutorial dictionary after the load check.
        /// </summary>
        public static Dictionary<int, List<Tab_Tutorial>> GetTutorial()
        {
            if (g_Tutorial.Count == 0)
            {
                InitTable_Tutorial();
            }
            return g_Tutorial;
        }
        #endregion // Tutorial
        #region TutorialGroup
        /// <summary>
        /// Tutorial group rows for nKey, or null.
        /// </summary>
        public static List<Tab_TutorialGroup> GetTutorialGroupByID(int nKey)
        {
            if (g_TutorialGroup.Count == 0)
            {
                // Lazy load guard for the tutorial group table.
                InitTable_TutorialGroup();
            }
            if (g_TutorialGroup.ContainsKey(nKey))
            {
                return g_TutorialGroup[nKey];
            }
            return null;
        }
        /// <summary>
        /// With one group row under nKey, only nIndex 0 returns it.
        /// </summary>
        public static Tab_TutorialGroup GetTutorialGroupByID(int nKey, int nIndex)
        {
            if (g_TutorialGroup.Count == 0)
            {
                InitTable_TutorialGroup();
            }
            // The conditions run in order and stop at the first failure.
            if (g_TutorialGroup.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TutorialGroup[nKey].Count )
            {
                return g_TutorialGroup[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole tutorial group dictionary, shared with the getters above.
        /// </summary>
        public static Dictionary<int, List<Tab_TutorialGroup>> GetTutorialGroup()
        {
            if (g_TutorialGroup.Count == 0)
            {
                InitTable_TutorialGroup();
            }
            return g_TutorialGroup;
        }
        #endregion // TutorialGroup
        #region TutorialQuest
        /// <summary>
        /// Tutorial quest rows under nKey, or null when absent.
        /// </summary>
        public static List<Tab_TutorialQuest> GetTutorialQuestByID(int nKey)
        {
            if (g_TutorialQuest.Count == 0)
            {
                // Loads the tutorial quest table on demand.
                InitTable_TutorialQuest();
            }
            if (g_TutorialQuest.ContainsKey(nKey))
            {
                return g_TutorialQuest[nKey];
            }
            return null;
        }
        /// <summary>
        /// Index lookup within one key's tutorial quest rows, returning null on any miss.
        /// </summary>
        public static Tab_TutorialQuest GetTutorialQuestByID(int nKey, int nIndex)
        {
            if (g_TutorialQuest.Count == 0)
            {
                InitTable_TutorialQuest();
            }
            // Negative and too-large indexes are both filtered before the list is read.
            if (g_TutorialQuest.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TutorialQuest[nKey].Count )
            {
                return g_TutorialQuest[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns g_TutorialQuest itself after loading.
        /// </summary>
        public static Dictionary<int, List<Tab_TutorialQuest>> GetTutorialQuest()
        {
            if (g_TutorialQuest.Count == 0)
            {
                InitTable_TutorialQuest();
            }
            return g_TutorialQuest;
        }
        #endregion // TutorialQuest
        #region TutorialQuestPhase
        /// <summary>
        /// Phase rows grouped under nKey, or null.
        /// </summary>
        public static List<Tab_TutorialQuestPhase> GetTutorialQuestPhaseByID(int nKey)
        {
            if (g_TutorialQuestPhase.Count == 0)
            {
                // First access loads the phase table.
                InitTable_TutorialQuestPhase();
            }
            if (g_TutorialQuestPhase.ContainsKey(nKey))
            {
                return g_TutorialQuestPhase[nKey];
            }
            return null;
        }
        /// <summary>
        /// For a key with five phases, nIndex 4 returns the last and 5 returns null.
        /// </summary>
        public static Tab_TutorialQuestPhase GetTutorialQuestPhaseByID(int nKey, int nIndex)
        {
            if (g_TutorialQuestPhase.Count == 0)
            {
                InitTable_TutorialQuestPhase();
            }
            // The upper bound is this key's list Count, so each key has its own valid range.
            if (g_TutorialQuestPhase.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TutorialQuestPhase[nKey].Count )
            {
                return g_TutorialQuestPhase[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the phase dictionary live, not copied.
        /// </summary>
        public static Dictionary<int, List<Tab_TutorialQuestPhase>> GetTutorialQuestPhase()
        {
            if (g_TutorialQuestPhase.Count == 0)
            {
                InitTable_TutorialQuestPhase();
            }
            return g_TutorialQuestPhase;
        }
        #endregion // TutorialQuestPhase
        #region UserIcon
        /// <summary>
        /// Icon rows for nKey, or null when none were loaded.
        /// </summary>
        public static List<Tab_UserIcon> GetUserIconByID(int nKey)
        {
            if (g_UserIcon.Count == 0)
            {
                // Lazy load of the icon table.
                InitTable_UserIcon();
            }
            if (g_UserIcon.ContainsKey(nKey))
            {
                return g_UserIcon[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns one icon row by key and index, null outside the loaded range.
        /// </summary>
        public static Tab_UserIcon GetUserIconByID(int nKey, int nIndex)
        {
            if (g_UserIcon.Count == 0)
            {
                InitTable_UserIcon();
            }
            // ContainsKey runs first so a missing key never reaches the indexer.
            if (g_UserIcon.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_UserIcon[nKey].Count )
            {
                return g_UserIcon[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole icon dictionary after the load check.
        /// </summary>
        public static Dictionary<int, List<Tab_UserIcon>> GetUserIcon()
        {
            if (g_UserIcon.Count == 0)
            {
                InitTable_UserIcon();
            }
            return g_UserIcon;
        }
        #endregion // UserIcon
        #region Video
        /// <summary>
        /// Video rows under nKey, or null for an unknown key.
        /// </summary>
        public static List<Tab_Video> GetVideoByID(int nKey)
        {
            if (g_Video.Count == 0)
            {
                // Loads the video table on first use.
                InitTable_Video();
            }
            if (g_Video.ContainsKey(nKey))
            {
                return g_Video[nKey];
            }
            return null;
        }
        /// <summary>
        /// With two video rows under nKey, nIndex 1 returns the second; nIndex 2 returns null.
        /// </summary>
        public static Tab_Video GetVideoByID(int nKey, int nIndex)
        {
            if (g_Video.Count == 0)
            {
                InitTable_Video();
            }
            // Both bounds are checked before the list is indexed.
            if (g_Video.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Video[nKey].Count )
            {
                return g_Video[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the shared video dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_Video>> GetVideo()
        {
            if (g_Video.Count == 0)
            {
                InitTable_Video();
            }
            return g_Video;
        }
        #endregion // Video
        #region WelfareShare
        /// <summary>
        /// Share rows for nKey, or null when the key is missing.
        /// </summary>
        public static List<Tab_WelfareShare> GetWelfareShareByID(int nKey)
        {
            if (g_WelfareShare.Count == 0)
            {
                // Deferred load of the share table.
                InitTable_WelfareShare();
            }
            if (g_WelfareShare.ContainsKey(nKey))
            {
                return g_WelfareShare[nKey];
            }
            return null;
        }
        /// <summary>
        /// Single share row by key and position, null on any miss.
        /// </summary>
        public static Tab_WelfareShare GetWelfareShareByID(int nKey, int nIndex)
        {
            if (g_WelfareShare.Count == 0)
            {
                InitTable_WelfareShare();
            }
            // A negative nIndex fails here rather than throwing from the List indexer.
            if (g_WelfareShare.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_WelfareShare[nKey].Count )
            {
                return g_WelfareShare[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole share dictionary, returned live after loading.
        /// </summary>
        public static Dictionary<int, List<Tab_WelfareShare>> GetWelfareShare()
        {
            if (g_WelfareShare.Count == 0)
            {
                InitTable_WelfareShare();
            }
            return g_WelfareShare;
        }
        #endregion // WelfareShare
        #region WorldBoss
        /// <summary>
        /// Returns the rows under nKey, or null; this region offers only this lookup, so callers
        /// wanting one row must check Count before indexing the list.
        /// </summary>
        public static List<Tab_WorldBoss> GetWorldBossByID(int nKey)
        {
            if (g_WorldBoss.Count == 0)
            {
                // Loads g_WorldBoss on first call through InitTable_WorldBoss.
                InitTable_WorldBoss();
            }
            // Without this check, a missing nKey would make the indexer throw KeyNotFoundException
            // instead of returning null.
            if (g_WorldBoss.ContainsKey(nKey))
            {
                return g_WorldBoss[nKey];
            }
            return null;
        }
        #endregion // WorldBoss
    }
}
