/*
 * Gives lookups into config tables that are loaded on first use. Each table is a static dictionary
 * that maps an integer key to a list of rows of one Tab_ type. Each table has three accessors: the
 * rows under a key, one row under a key by position, and the whole dictionary. Every accessor
 * first checks whether its dictionary is empty and, if so, calls that table's InitTable_ method,
 * so callers need no separate load step. Misses return null instead of throwing, and the lists and
 * dictionaries handed back are the stored objects themselves, not copies.
 */
namespace Games {
    using UnityEngine;
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using Games.Table;
    namespace Table {
        public partial class TableManager {
            /// <summary>
            /// Returns every row stored under nKey, or null when the key is absent. The list is the
            /// one held in g_NpcTips, so adding to or removing from it changes what later lookups
            /// see.
            /// </summary>
            static public List<Tab_NpcTips> GetNpcTipsByID(int nKey) {
                // An empty dictionary is read as "not loaded yet", so the first call loads the
                // table. If loading yields no rows, this test stays true and every later call runs
                // the load again.
                if (TableManager.g_NpcTips.Count == 0) {
                    TableManager.InitTable_NpcTips();
                }
                // ContainsKey is checked first so the indexer on the next line cannot throw
                // KeyNotFoundException for an unknown key.
                if (TableManager.g_NpcTips.ContainsKey(nKey)) {
                    return TableManager.g_NpcTips[nKey];
                }
                // A missing key gives null, not an empty list, so callers must check for null
                // before iterating.
                return null;
            }
            /// <summary>
            /// Picks one row by position within the list under nKey. Example: if key 5 holds three
            /// rows, nIndex 0 to 2 return them in list order, while nIndex 3 or -1 returns null.
            /// </summary>
            static public Tab_NpcTips GetNpcTipsByID(int nKey, int nIndex) {
                if (TableManager.g_NpcTips.Count == 0) {
                    TableManager.InitTable_NpcTips();
                }
                // The && chain short-circuits left to right. The key test guards the dictionary
                // indexer and the two bounds tests guard the list indexer, so neither a missing
                // key nor a bad index raises an exception.
                if (TableManager.g_NpcTips.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_NpcTips[nKey].Count) {
                    return TableManager.g_NpcTips[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Hands back the whole g_NpcTips dictionary once it has been loaded. It is the shared
            /// instance, so any change a caller makes to it is seen by both ByID accessors of this
            /// table.
            /// </summary>
            static public Dictionary<int, List<Tab_NpcTips>> GetNpcTips() {
                if (TableManager.g_NpcTips.Count == 0) {
                    TableManager.InitTable_NpcTips();
                }
                return TableManager.g_NpcTips;
            }
            /// <summary>
            /// Follows the same load-then-lookup path as the NpcTips version, for
            /// g_OfflineMissions. An unknown nKey yields null and a known key yields its stored row
            /// list.
            /// </summary>
            static public List<Tab_OfflineMissions> GetOfflineMissionsByID(int nKey) {
                if (TableManager.g_OfflineMissions.Count == 0) {
                    TableManager.InitTable_OfflineMissions();
                }
                if (TableManager.g_OfflineMissions.ContainsKey(nKey)) {
                    return TableManager.g_OfflineMissions[nKey];
                }
                return null;
            }
            /// <summary>
            /// Positional lookup. A key with one row accepts only nIndex 0; any other index,
            /// including a negative one, falls through to null.
            /// </summary>
            static public Tab_OfflineMissions GetOfflineMissionsByID(int nKey, int nIndex) {
                if (TableManager.g_OfflineMissions.Count == 0) {
                    TableManager.InitTable_OfflineMissions();
                }
                if (TableManager.g_OfflineMissions.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_OfflineMissions[nKey].Count) {
                    return TableManager.g_OfflineMissions[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// The load check means that even a caller that only wants to enumerate the keys
            /// triggers the load, so the dictionary holds data whenever InitTable_OfflineMissions
            /// adds any.
            /// </summary>
            static public Dictionary<int, List<Tab_OfflineMissions>> GetOfflineMissions() {
                if (TableManager.g_OfflineMissions.Count == 0) {
                    TableManager.InitTable_OfflineMissions();
                }
                return TableManager.g_OfflineMissions;
            }
            /// <summary>
            /// Returns the OpenUICameraCfg rows for nKey. The init call runs only while
            /// g_OpenUICameraCfg is empty, so after a load that adds rows this is one hash lookup
            /// and a return.
            /// </summary>
            static public List<Tab_OpenUICameraCfg> GetOpenUICameraCfgByID(int nKey) {
                if (TableManager.g_OpenUICameraCfg.Count == 0) {
                    TableManager.InitTable_OpenUICameraCfg();
                }
                if (TableManager.g_OpenUICameraCfg.ContainsKey(nKey)) {
                    return TableManager.g_OpenUICameraCfg[nKey];
                }
                return null;
            }
            /// <summary>
            /// nIndex counts from 0 within the key's list. With two rows stored, nIndex 2 is
            /// already out of range and returns null.
            /// </summary>
            static public Tab_OpenUICameraCfg GetOpenUICameraCfgByID(int nKey, int nIndex) {
                if (TableManager.g_OpenUICameraCfg.Count == 0) {
                    TableManager.InitTable_OpenUICameraCfg();
                }
                // Bounds are checked against the list's Count at call time. If a caller has
                // shortened a list it got from this table, indexes that were valid before now
                // return null.
                if (TableManager.g_OpenUICameraCfg.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_OpenUICameraCfg[nKey].Count) {
                    return TableManager.g_OpenUICameraCfg[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the full table for iteration. Because this is the live dictionary, adding or
            /// removing keys while it is being enumerated makes the enumerator throw
            /// InvalidOperationException.
            /// </summary>
            static public Dictionary<int, List<Tab_OpenUICameraCfg>> GetOpenUICameraCfg() {
                if (TableManager.g_OpenUICameraCfg.Count == 0) {
                    TableManager.InitTable_OpenUICameraCfg();
                }
                return TableManager.g_OpenUICameraCfg;
            }
            /// <summary>
            /// Returns the OrnamentEffect row list for nKey, or null. Each key maps to a list, so
            /// one key can carry several rows.
            /// </summary>
            static public List<Tab_OrnamentEffect> GetOrnamentEffectByID(int nKey) {
                if (TableManager.g_OrnamentEffect.Count == 0) {
                    TableManager.InitTable_OrnamentEffect();
                }
                if (TableManager.g_OrnamentEffect.ContainsKey(nKey)) {
                    return TableManager.g_OrnamentEffect[nKey];
                }
                return null;
            }
            /// <summary>
            /// When a key holds exactly one row, calling this with nIndex 0 gives that row without
            /// the caller unpacking the list.
            /// </summary>
            static public Tab_OrnamentEffect GetOrnamentEffectByID(int nKey, int nIndex) {
                if (TableManager.g_OrnamentEffect.Count == 0) {
                    TableManager.InitTable_OrnamentEffect();
                }
                if (TableManager.g_OrnamentEffect.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_OrnamentEffect[nKey].Count) {
                    return TableManager.g_OrnamentEffect[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Makes sure the OrnamentEffect table has been loaded, then returns it. An empty
            /// result means loading added no rows, not that loading was skipped.
            /// </summary>
            static public Dictionary<int, List<Tab_OrnamentEffect>> GetOrnamentEffect() {
                if (TableManager.g_OrnamentEffect.Count == 0) {
                    TableManager.InitTable_OrnamentEffect();
                }
                return TableManager.g_OrnamentEffect;
            }
            /// <summary>
            /// Loads g_PaintNormCfg on demand, then returns the list under nKey. A key mapped to an
            /// empty list comes back as that empty list, not null, because only ContainsKey is
            /// tested.
            /// </summary>
            static public List<Tab_PaintNormCfg> GetPaintNormCfgByID(int nKey) {
                if (TableManager.g_PaintNormCfg.Count == 0) {
                    TableManager.InitTable_PaintNormCfg();
                }
                if (TableManager.g_PaintNormCfg.ContainsKey(nKey)) {
                    return TableManager.g_PaintNormCfg[nKey];
                }
                return null;
            }
            /// <summary>
            /// Returns null in three cases: unknown key, negative nIndex, or nIndex at or past the
            /// list's Count. Example: if key 10 has 4 rows, nIndex 4 gives null and nIndex 3 gives
            /// the fourth row.
            /// </summary>
            static public Tab_PaintNormCfg GetPaintNormCfgByID(int nKey, int nIndex) {
                if (TableManager.g_PaintNormCfg.Count == 0) {
                    TableManager.InitTable_PaintNormCfg();
                }
                if (TableManager.g_PaintNormCfg.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PaintNormCfg[nKey].Count) {
                    return TableManager.g_PaintNormCfg[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Whole-table accessor for PaintNormCfg. Dictionary enumeration order is not
            /// guaranteed, so callers that need keys in numeric order must sort them.
            /// </summary>
            static public Dictionary<int, List<Tab_PaintNormCfg>> GetPaintNormCfg() {
                if (TableManager.g_PaintNormCfg.Count == 0) {
                    TableManager.InitTable_PaintNormCfg();
                }
                return TableManager.g_PaintNormCfg;
            }
            /// <summary>
            /// Key lookup for PatFace rows. It returns the stored list reference, so a caller that
            /// keeps it sees later edits made through any other accessor.
            /// </summary>
            static public List<Tab_PatFace> GetPatFaceByID(int nKey) {
                if (TableManager.g_PatFace.Count == 0) {
                    TableManager.InitTable_PatFace();
                }
                if (TableManager.g_PatFace.ContainsKey(nKey)) {
                    return TableManager.g_PatFace[nKey];
                }
                return null;
            }
            /// <summary>
            /// Both bounds are needed. Without nIndex &gt;= 0, a negative index would reach the
            /// List indexer and throw ArgumentOutOfRangeException.
            /// </summary>
            static public Tab_PatFace GetPatFaceByID(int nKey, int nIndex) {
                if (TableManager.g_PatFace.Count == 0) {
                    TableManager.InitTable_PatFace();
                }
                if (TableManager.g_PatFace.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PatFace[nKey].Count) {
                    return TableManager.g_PatFace[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns g_PatFace once it has been loaded. Any edit to it is seen by the ByID
            /// accessors, which read from this same dictionary.
            /// </summary>
            static public Dictionary<int, List<Tab_PatFace>> GetPatFace() {
                if (TableManager.g_PatFace.Count == 0) {
                    TableManager.InitTable_PatFace();
                }
                return TableManager.g_PatFace;
            }
            /// <summary>
            /// Resolves nKey against the PayAward table after the first-use load. A miss gives null
            /// rather than an exception.
            /// </summary>
            static public List<Tab_PayAward> GetPayAwardByID(int nKey) {
                if (TableManager.g_PayAward.Count == 0) {
                    TableManager.InitTable_PayAward();
                }
                if (TableManager.g_PayAward.ContainsKey(nKey)) {
                    return TableManager.g_PayAward[nKey];
                }
                return null;
            }
            /// <summary>
            /// Index form for PayAward. If key 3 holds rows [a, b], nIndex 1 returns b and nIndex 2
            /// returns null.
            /// </summary>
            static public Tab_PayAward GetPayAwardByID(int nKey, int nIndex) {
                if (TableManager.g_PayAward.Count == 0) {
                    TableManager.InitTable_PayAward();
                }
                if (TableManager.g_PayAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PayAward[nKey].Count) {
                    return TableManager.g_PayAward[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the full PayAward dictionary, loading it first if it is empty.
            /// </summary>
            static public Dictionary<int, List<Tab_PayAward>> GetPayAward() {
                if (TableManager.g_PayAward.Count == 0) {
                    TableManager.InitTable_PayAward();
                }
                return TableManager.g_PayAward;
            }
            /// <summary>
            /// The empty test is the only guard against loading again, so once g_PhotoAnim holds at
            /// least one key this method never calls InitTable_PhotoAnim again.
            /// </summary>
            static public List<Tab_PhotoAnim> GetPhotoAnimByID(int nKey) {
                if (TableManager.g_PhotoAnim.Count == 0) {
                    TableManager.InitTable_PhotoAnim();
                }
                if (TableManager.g_PhotoAnim.ContainsKey(nKey)) {
                    return TableManager.g_PhotoAnim[nKey];
                }
                return null;
            }
            /// <summary>
            /// Single-row access into PhotoAnim. The key check comes before the Count read because
            /// g_PhotoAnim[nKey] throws for a missing key.
            /// </summary>
            static public Tab_PhotoAnim GetPhotoAnimByID(int nKey, int nIndex) {
                if (TableManager.g_PhotoAnim.Count == 0) {
                    TableManager.InitTable_PhotoAnim();
                }
                if (TableManager.g_PhotoAnim.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PhotoAnim[nKey].Count) {
                    return TableManager.g_PhotoAnim[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the PhotoAnim dictionary itself, so a caller that wants a snapshot has to
            /// copy it.
            /// </summary>
            static public Dictionary<int, List<Tab_PhotoAnim>> GetPhotoAnim() {
                if (TableManager.g_PhotoAnim.Count == 0) {
                    TableManager.InitTable_PhotoAnim();
                }
                return TableManager.g_PhotoAnim;
            }
            /// <summary>
            /// PhotoEffect rows for nKey. The result can be null, so code that iterates it needs a
            /// null check first.
            /// </summary>
            static public List<Tab_PhotoEffect> GetPhotoEffectByID(int nKey) {
                if (TableManager.g_PhotoEffect.Count == 0) {
                    TableManager.InitTable_PhotoEffect();
                }
                if (TableManager.g_PhotoEffect.ContainsKey(nKey)) {
                    return TableManager.g_PhotoEffect[nKey];
                }
                return null;
            }
            /// <summary>
            /// Positional read with the same guard as the other index accessors. Unknown keys and
            /// out-of-range indexes both give null, so null alone does not tell the caller which
            /// test failed.
            /// </summary>
            static public Tab_PhotoEffect GetPhotoEffectByID(int nKey, int nIndex) {
                if (TableManager.g_PhotoEffect.Count == 0) {
                    TableManager.InitTable_PhotoEffect();
                }
                if (TableManager.g_PhotoEffect.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PhotoEffect[nKey].Count) {
                    return TableManager.g_PhotoEffect[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the full PhotoEffect table after the load on first use.
            /// </summary>
            static public Dictionary<int, List<Tab_PhotoEffect>> GetPhotoEffect() {
                if (TableManager.g_PhotoEffect.Count == 0) {
                    TableManager.InitTable_PhotoEffect();
                }
                return TableManager.g_PhotoEffect;
            }
            /// <summary>
            /// PieceDonate lookup by key. The load runs whenever g_PieceDonate is empty at call
            /// time, so it can run more than once if the table stays empty.
            /// </summary>
            static public List<Tab_PieceDonate> GetPieceDonateByID(int nKey) {
                if (TableManager.g_PieceDonate.Count == 0) {
                    TableManager.InitTable_PieceDonate();
                }
                if (TableManager.g_PieceDonate.ContainsKey(nKey)) {
                    return TableManager.g_PieceDonate[nKey];
                }
                return null;
            }
            /// <summary>
            /// Example: if key 7 maps to five rows, nIndex 0 through 4 each return a row and nIndex
            /// 5 returns null.
            /// </summary>
            static public Tab_PieceDonate GetPieceDonateByID(int nKey, int nIndex) {
                if (TableManager.g_PieceDonate.Count == 0) {
                    TableManager.InitTable_PieceDonate();
                }
                if (TableManager.g_PieceDonate.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PieceDonate[nKey].Count) {
                    return TableManager.g_PieceDonate[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the whole PieceDonate table, which is the same dictionary the two ByID
            /// accessors above read.
            /// </summary>
            static public Dictionary<int, List<Tab_PieceDonate>> GetPieceDonate() {
                if (TableManager.g_PieceDonate.Count == 0) {
                    TableManager.InitTable_PieceDonate();
                }
                return TableManager.g_PieceDonate;
            }
            /// <summary>
            /// Returns the PlatformPath rows under nKey. Any int, including 0 and negative values,
            /// is an acceptable key and simply misses if it is not present.
            /// </summary>
            static public List<Tab_PlatformPath> GetPlatformPathByID(int nKey) {
                if (TableManager.g_PlatformPath.Count == 0) {
                    TableManager.InitTable_PlatformPath();
                }
                if (TableManager.g_PlatformPath.ContainsKey(nKey)) {
                    return TableManager.g_PlatformPath[nKey];
                }
                return null;
            }
            /// <summary>
            /// Only nIndex is range-checked. nKey needs no range check because ContainsKey handles
            /// any int.
            /// </summary>
            static public Tab_PlatformPath GetPlatformPathByID(int nKey, int nIndex) {
                if (TableManager.g_PlatformPath.Count == 0) {
                    TableManager.InitTable_PlatformPath();
                }
                if (TableManager.g_PlatformPath.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PlatformPath[nKey].Count) {
                    return TableManager.g_PlatformPath[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the loaded PlatformPath dictionary, the same object the ByID accessors read.
            /// </summary>
            static public Dictionary<int, List<Tab_PlatformPath>> GetPlatformPath() {
                if (TableManager.g_PlatformPath.Count == 0) {
                    TableManager.InitTable_PlatformPath();
                }
                return TableManager.g_PlatformPath;
            }
            /// <summary>
            /// Returns the PreLock rows for nKey, loading the table first if it is still empty.
            /// </summary>
            static public List<Tab_PreLock> GetPreLockByID(int nKey) {
                if (TableManager.g_PreLock.Count == 0) {
                    TableManager.InitTable_PreLock();
                }
                if (TableManager.g_PreLock.ContainsKey(nKey)) {
                    return TableManager.g_PreLock[nKey];
                }
                return null;
            }
            /// <summary>
            /// Returns the row at nIndex within PreLock's list for nKey. Together the two bounds
            /// accept exactly 0 to Count - 1.
            /// </summary>
            static public Tab_PreLock GetPreLockByID(int nKey, int nIndex) {
                if (TableManager.g_PreLock.Count == 0) {
                    TableManager.InitTable_PreLock();
                }
                if (TableManager.g_PreLock.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PreLock[nKey].Count) {
                    return TableManager.g_PreLock[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns g_PreLock. Its Count is the number of distinct keys, not the number of rows;
            /// summing each list's Count gives the row total.
            /// </summary>
            static public Dictionary<int, List<Tab_PreLock>> GetPreLock() {
                if (TableManager.g_PreLock.Count == 0) {
                    TableManager.InitTable_PreLock();
                }
                return TableManager.g_PreLock;
            }
            /// <summary>
            /// Returns the ProfessionConfig list for nKey, or null. List is a reference type, so
            /// the caller receives the stored list, not a copy.
            /// </summary>
            static public List<Tab_ProfessionConfig> GetProfessionConfigByID(int nKey) {
                if (TableManager.g_ProfessionConfig.Count == 0) {
                    TableManager.InitTable_ProfessionConfig();
                }
                if (TableManager.g_ProfessionConfig.ContainsKey(nKey)) {
                    return TableManager.g_ProfessionConfig[nKey];
                }
                return null;
            }
            /// <summary>
            /// Index access. A key whose list is empty returns null for every nIndex, because 0
            /// &lt; 0 fails.
            /// </summary>
            static public Tab_ProfessionConfig GetProfessionConfigByID(int nKey, int nIndex) {
                if (TableManager.g_ProfessionConfig.Count == 0) {
                    TableManager.InitTable_ProfessionConfig();
                }
                if (TableManager.g_ProfessionConfig.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_ProfessionConfig[nKey].Count) {
                    return TableManager.g_ProfessionConfig[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the full ProfessionConfig table after the load on demand.
            /// </summary>
            static public Dictionary<int, List<Tab_ProfessionConfig>> GetProfessionConfig() {
                if (TableManager.g_ProfessionConfig.Count == 0) {
                    TableManager.InitTable_ProfessionConfig();
                }
                return TableManager.g_ProfessionConfig;
            }
            /// <summary>
            /// Looks up PushNormalNotification rows. Whichever of this table's three accessors runs
            /// first performs the load, and the others then find the dictionary already filled.
            /// </summary>
            static public List<Tab_PushNormalNotification> GetPushNormalNotificationByID(int nKey) {
                if (TableManager.g_PushNormalNotification.Count == 0) {
                    TableManager.InitTable_PushNormalNotification();
                }
                if (TableManager.g_PushNormalNotification.ContainsKey(nKey)) {
                    return TableManager.g_PushNormalNotification[nKey];
                }
                return null;
            }
            /// <summary>
            /// Returns the PushNormalNotification row at a position, or null on any miss.
            /// </summary>
            static public Tab_PushNormalNotification GetPushNormalNotificationByID(int nKey, int nIndex) {
                if (TableManager.g_PushNormalNotification.Count == 0) {
                    TableManager.InitTable_PushNormalNotification();
                }
                if (TableManager.g_PushNormalNotification.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PushNormalNotification[nKey].Count) {
                    return TableManager.g_PushNormalNotification[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the whole table. A foreach over its KeyValuePair entries yields each key
            /// together with its row list.
            /// </summary>
            static public Dictionary<int, List<Tab_PushNormalNotification>> GetPushNormalNotification() {
                if (TableManager.g_PushNormalNotification.Count == 0) {
                    TableManager.InitTable_PushNormalNotification();
                }
                return TableManager.g_PushNormalNotification;
            }
            /// <summary>
            /// Returns the PushNotification rows for nKey. It shares its load trigger with the two
            /// accessors below, since all three test the count of g_PushNotification.
            /// </summary>
            static public List<Tab_PushNotification> GetPushNotificationByID(int nKey) {
                if (TableManager.g_PushNotification.Count == 0) {
                    TableManager.InitTable_PushNotification();
                }
                if (TableManager.g_PushNotification.ContainsKey(nKey)) {
                    return TableManager.g_PushNotification[nKey];
                }
                return null;
            }
            /// <summary>
            /// Example: if key 2 holds the single row [x], nIndex 0 returns x and nIndex 1 returns
            /// null.
            /// </summary>
            static public Tab_PushNotification GetPushNotificationByID(int nKey, int nIndex) {
                if (TableManager.g_PushNotification.Count == 0) {
                    TableManager.InitTable_PushNotification();
                }
                if (TableManager.g_PushNotification.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_PushNotification[nKey].Count) {
                    return TableManager.g_PushNotification[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the loaded PushNotification dictionary.
            /// </summary>
            static public Dictionary<int, List<Tab_PushNotification>> GetPushNotification() {
                if (TableManager.g_PushNotification.Count == 0) {
                    TableManager.InitTable_PushNotification();
                }
                return TableManager.g_PushNotification;
            }
            /// <summary>
            /// Quartz lookup. Each of the Quartz-named tables below has its own dictionary and its
            /// own InitTable_ call, so loading one does not load the others.
            /// </summary>
            static public List<Tab_Quartz> GetQuartzByID(int nKey) {
                if (TableManager.g_Quartz.Count == 0) {
                    TableManager.InitTable_Quartz();
                }
                if (TableManager.g_Quartz.ContainsKey(nKey)) {
                    return TableManager.g_Quartz[nKey];
                }
                return null;
            }
            /// <summary>
            /// Returns the Quartz row at nIndex under nKey, or null if either the key or the
            /// position misses.
            /// </summary>
            static public Tab_Quartz GetQuartzByID(int nKey, int nIndex) {
                if (TableManager.g_Quartz.Count == 0) {
                    TableManager.InitTable_Quartz();
                }
                if (TableManager.g_Quartz.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_Quartz[nKey].Count) {
                    return TableManager.g_Quartz[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the full Quartz table, loading it first if it is empty.
            /// </summary>
            static public Dictionary<int, List<Tab_Quartz>> GetQuartz() {
                if (TableManager.g_Quartz.Count == 0) {
                    TableManager.InitTable_Quartz();
                }
                return TableManager.g_Quartz;
            }
            /// <summary>
            /// Returns the QuartzClass rows under nKey, loaded on first use.
            /// </summary>
            static public List<Tab_QuartzClass> GetQuartzClassByID(int nKey) {
                if (TableManager.g_QuartzClass.Count == 0) {
                    TableManager.InitTable_QuartzClass();
                }
                if (TableManager.g_QuartzClass.ContainsKey(nKey)) {
                    return TableManager.g_QuartzClass[nKey];
                }
                return null;
            }
            /// <summary>
            /// Index into QuartzClass. Count is read only after ContainsKey succeeds, so the list
            /// read never runs for a missing key.
            /// </summary>
            static public Tab_QuartzClass GetQuartzClassByID(int nKey, int nIndex) {
                if (TableManager.g_QuartzClass.Count == 0) {
                    TableManager.InitTable_QuartzClass();
                }
                if (TableManager.g_QuartzClass.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_QuartzClass[nKey].Count) {
                    return TableManager.g_QuartzClass[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the whole QuartzClass dictionary.
            /// </summary>
            static public Dictionary<int, List<Tab_QuartzClass>> GetQuartzClass() {
                if (TableManager.g_QuartzClass.Count == 0) {
                    TableManager.InitTable_QuartzClass();
                }
                return TableManager.g_QuartzClass;
            }
            /// <summary>
            /// Returns the QuartzGift list for nKey, or null. A caller that edits the returned list
            /// changes the stored table.
            /// </summary>
            static public List<Tab_QuartzGift> GetQuartzGiftByID(int nKey) {
                if (TableManager.g_QuartzGift.Count == 0) {
                    TableManager.InitTable_QuartzGift();
                }
                if (TableManager.g_QuartzGift.ContainsKey(nKey)) {
                    return TableManager.g_QuartzGift[nKey];
                }
                return null;
            }
            /// <summary>
            /// Positional QuartzGift read. A negative nIndex is rejected before Count is compared,
            /// so it never reaches the List indexer.
            /// </summary>
            static public Tab_QuartzGift GetQuartzGiftByID(int nKey, int nIndex) {
                if (TableManager.g_QuartzGift.Count == 0) {
                    TableManager.InitTable_QuartzGift();
                }
                if (TableManager.g_QuartzGift.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_QuartzGift[nKey].Count) {
                    return TableManager.g_QuartzGift[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the QuartzGift table after the emptiness-triggered load.
            /// </summary>
            static public Dictionary<int, List<Tab_QuartzGift>> GetQuartzGift() {
                if (TableManager.g_QuartzGift.Count == 0) {
                    TableManager.InitTable_QuartzGift();
                }
                return TableManager.g_QuartzGift;
            }
            /// <summary>
            /// Looks up QuartzMainRandom rows by key. On the first call, the cost of loading the
            /// table falls on that call.
            /// </summary>
            static public List<Tab_QuartzMainRandom> GetQuartzMainRandomByID(int nKey) {
                if (TableManager.g_QuartzMainRandom.Count == 0) {
                    TableManager.InitTable_QuartzMainRandom();
                }
                if (TableManager.g_QuartzMainRandom.ContainsKey(nKey)) {
                    return TableManager.g_QuartzMainRandom[nKey];
                }
                return null;
            }
            /// <summary>
            /// Example: if key 1 holds rows [p, q, r], nIndex 2 returns r, while nIndex 3 and
            /// nIndex -1 both return null.
            /// </summary>
            static public Tab_QuartzMainRandom GetQuartzMainRandomByID(int nKey, int nIndex) {
                if (TableManager.g_QuartzMainRandom.Count == 0) {
                    TableManager.InitTable_QuartzMainRandom();
                }
                if (TableManager.g_QuartzMainRandom.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_QuartzMainRandom[nKey].Count) {
                    return TableManager.g_QuartzMainRandom[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the QuartzMainRandom dictionary as stored, not a read-only view.
            /// </summary>
            static public Dictionary<int, List<Tab_QuartzMainRandom>> GetQuartzMainRandom() {
                if (TableManager.g_QuartzMainRandom.Count == 0) {
                    TableManager.InitTable_QuartzMainRandom();
                }
                return TableManager.g_QuartzMainRandom;
            }
            /// <summary>
            /// Returns the QuartzMainStrengthen rows under nKey, or null for a key that was never
            /// loaded.
            /// </summary>
            static public List<Tab_QuartzMainStrengthen> GetQuartzMainStrengthenByID(int nKey) {
                if (TableManager.g_QuartzMainStrengthen.Count == 0) {
                    TableManager.InitTable_QuartzMainStrengthen();
                }
                if (TableManager.g_QuartzMainStrengthen.ContainsKey(nKey)) {
                    return TableManager.g_QuartzMainStrengthen[nKey];
                }
                return null;
            }
            /// <summary>
            /// Row by position in QuartzMainStrengthen. The bounds use the list's current Count, so
            /// valid indexes track any change made to that list.
            /// </summary>
            static public Tab_QuartzMainStrengthen GetQuartzMainStrengthenByID(int nKey, int nIndex) {
                if (TableManager.g_QuartzMainStrengthen.Count == 0) {
                    TableManager.InitTable_QuartzMainStrengthen();
                }
                if (TableManager.g_QuartzMainStrengthen.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_QuartzMainStrengthen[nKey].Count) {
                    return TableManager.g_QuartzMainStrengthen[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the whole QuartzMainStrengthen table.
            /// </summary>
            static public Dictionary<int, List<Tab_QuartzMainStrengthen>> GetQuartzMainStrengthen() {
                if (TableManager.g_QuartzMainStrengthen.Count == 0) {
                    TableManager.InitTable_QuartzMainStrengthen();
                }
                return TableManager.g_QuartzMainStrengthen;
            }
            /// <summary>
            /// Returns the QuartzSell rows for nKey. A second call with the same key returns the
            /// same list object, not a new one.
            /// </summary>
            static public List<Tab_QuartzSell> GetQuartzSellByID(int nKey) {
                if (TableManager.g_QuartzSell.Count == 0) {
                    TableManager.InitTable_QuartzSell();
                }
                if (TableManager.g_QuartzSell.ContainsKey(nKey)) {
                    return TableManager.g_QuartzSell[nKey];
                }
                return null;
            }
            /// <summary>
            /// Positional QuartzSell lookup. An index one past the end, equal to Count, already
            /// fails the &lt; test and returns null.
            /// </summary>
            static public Tab_QuartzSell GetQuartzSellByID(int nKey, int nIndex) {
                if (TableManager.g_QuartzSell.Count == 0) {
                    TableManager.InitTable_QuartzSell();
                }
                if (TableManager.g_QuartzSell.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_QuartzSell[nKey].Count) {
                    return TableManager.g_QuartzSell[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the loaded QuartzSell dictionary.
            /// </summary>
            static public Dictionary<int, List<Tab_QuartzSell>> GetQuartzSell() {
                if (TableManager.g_QuartzSell.Count == 0) {
                    TableManager.InitTable_QuartzSell();
                }
                return TableManager.g_QuartzSell;
            }
            /// <summary>
            /// QuartzSet lookup. The table is loaded when g_QuartzSet is empty, and a key test
            /// separates a hit from null.
            /// </summary>
            static public List<Tab_QuartzSet> GetQuartzSetByID(int nKey) {
                if (TableManager.g_QuartzSet.Count == 0) {
                    TableManager.InitTable_QuartzSet();
                }
                if (TableManager.g_QuartzSet.ContainsKey(nKey)) {
                    return TableManager.g_QuartzSet[nKey];
                }
                return null;
            }
            /// <summary>
            /// Returns the QuartzSet row at nIndex. Because the bounds checks guard the indexer,
            /// callers can pass any int without risking an exception.
            /// </summary>
            static public Tab_QuartzSet GetQuartzSetByID(int nKey, int nIndex) {
                if (TableManager.g_QuartzSet.Count == 0) {
                    TableManager.InitTable_QuartzSet();
                }
                if (TableManager.g_QuartzSet.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_QuartzSet[nKey].Count) {
                    return TableManager.g_QuartzSet[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the whole QuartzSet table, shared with its ByID accessors.
            /// </summary>
            static public Dictionary<int, List<Tab_QuartzSet>> GetQuartzSet() {
                if (TableManager.g_QuartzSet.Count == 0) {
                    TableManager.InitTable_QuartzSet();
                }
                return TableManager.g_QuartzSet;
            }
            /// <summary>
            /// Returns the QuartzStrengthen rows for nKey, or null if the key is absent after the
            /// load.
            /// </summary>
            static public List<Tab_QuartzStrengthen> GetQuartzStrengthenByID(int nKey) {
                if (TableManager.g_QuartzStrengthen.Count == 0) {
                    TableManager.InitTable_QuartzStrengthen();
                }
                if (TableManager.g_QuartzStrengthen.ContainsKey(nKey)) {
                    return TableManager.g_QuartzStrengthen[nKey];
                }
                return null;
            }
            /// <summary>
            /// Index form for QuartzStrengthen. If key 4 has two rows, only nIndex 0 and 1 hit.
            /// </summary>
            static public Tab_QuartzStrengthen GetQuartzStrengthenByID(int nKey, int nIndex) {
                if (TableManager.g_QuartzStrengthen.Count == 0) {
                    TableManager.InitTable_QuartzStrengthen();
                }
                if (TableManager.g_QuartzStrengthen.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_QuartzStrengthen[nKey].Count) {
                    return TableManager.g_QuartzStrengthen[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the full QuartzStrengthen dictionary after the load on first use.
            /// </summary>
            static public Dictionary<int, List<Tab_QuartzStrengthen>> GetQuartzStrengthen() {
                if (TableManager.g_QuartzStrengthen.Count == 0) {
                    TableManager.InitTable_QuartzStrengthen();
                }
                return TableManager.g_QuartzStrengthen;
            }
            /// <summary>
            /// Returns the QuartzStrengthenPercent rows for nKey. This table is loaded separately
            /// from g_QuartzStrengthen even though the names are alike.
            /// </summary>
            static public List<Tab_QuartzStrengthenPercent> GetQuartzStrengthenPercentByID(int nKey) {
                if (TableManager.g_QuartzStrengthenPercent.Count == 0) {
                    TableManager.InitTable_QuartzStrengthenPercent();
                }
                if (TableManager.g_QuartzStrengthenPercent.ContainsKey(nKey)) {
                    return TableManager.g_QuartzStrengthenPercent[nKey];
                }
                return null;
            }
            /// <summary>
            /// Returns one QuartzStrengthenPercent row by position, or null when the key or the
            /// index misses.
            /// </summary>
            static public Tab_QuartzStrengthenPercent GetQuartzStrengthenPercentByID(int nKey, int nIndex) {
                if (TableManager.g_QuartzStrengthenPercent.Count == 0) {
                    TableManager.InitTable_QuartzStrengthenPercent();
                }
                if (TableManager.g_QuartzStrengthenPercent.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_QuartzStrengthenPercent[nKey].Count) {
                    return TableManager.g_QuartzStrengthenPercent[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the whole QuartzStrengthenPercent dictionary.
            /// </summary>
            static public Dictionary<int, List<Tab_QuartzStrengthenPercent>> GetQuartzStrengthenPercent() {
                if (TableManager.g_QuartzStrengthenPercent.Count == 0) {
                    TableManager.InitTable_QuartzStrengthenPercent();
                }
                return TableManager.g_QuartzStrengthenPercent;
            }
            /// <summary>
            /// Returns the RandomAnim list for nKey. The list comes straight from g_RandomAnim, so
            /// its order is whatever order the load put the rows in.
            /// </summary>
            static public List<Tab_RandomAnim> GetRandomAnimByID(int nKey) {
                if (TableManager.g_RandomAnim.Count == 0) {
                    TableManager.InitTable_RandomAnim();
                }
                if (TableManager.g_RandomAnim.ContainsKey(nKey)) {
                    return TableManager.g_RandomAnim[nKey];
                }
                return null;
            }
            /// <summary>
            /// Positional RandomAnim read. The index is checked against the list under nKey only,
            /// not against the total number of rows in the table.
            /// </summary>
            static public Tab_RandomAnim GetRandomAnimByID(int nKey, int nIndex) {
                if (TableManager.g_RandomAnim.Count == 0) {
                    TableManager.InitTable_RandomAnim();
                }
                if (TableManager.g_RandomAnim.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_RandomAnim[nKey].Count) {
                    return TableManager.g_RandomAnim[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the RandomAnim table once it is non-empty, or still empty if loading added
            /// nothing.
            /// </summary>
            static public Dictionary<int, List<Tab_RandomAnim>> GetRandomAnim() {
                if (TableManager.g_RandomAnim.Count == 0) {
                    TableManager.InitTable_RandomAnim();
                }
                return TableManager.g_RandomAnim;
            }
            /// <summary>
            /// Returns the RandomBubble rows for nKey, or null.
            /// </summary>
            static public List<Tab_RandomBubble> GetRandomBubbleByID(int nKey) {
                if (TableManager.g_RandomBubble.Count == 0) {
                    TableManager.InitTable_RandomBubble();
                }
                if (TableManager.g_RandomBubble.ContainsKey(nKey)) {
                    return TableManager.g_RandomBubble[nKey];
                }
                return null;
            }
            /// <summary>
            /// Example: if key 0 holds three rows, nIndex 1 returns the middle row. Key 0 itself is
            /// ordinary here and gets no special handling.
            /// </summary>
            static public Tab_RandomBubble GetRandomBubbleByID(int nKey, int nIndex) {
                if (TableManager.g_RandomBubble.Count == 0) {
                    TableManager.InitTable_RandomBubble();
                }
                if (TableManager.g_RandomBubble.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_RandomBubble[nKey].Count) {
                    return TableManager.g_RandomBubble[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the whole RandomBubble dictionary after the lazy load.
            /// </summary>
            static public Dictionary<int, List<Tab_RandomBubble>> GetRandomBubble() {
                if (TableManager.g_RandomBubble.Count == 0) {
                    TableManager.InitTable_RandomBubble();
                }
                return TableManager.g_RandomBubble;
            }
            /// <summary>
            /// Looks up RandomMonsterBubble rows by key, loading g_RandomMonsterBubble first while
            /// it is empty.
            /// </summary>
            static public List<Tab_RandomMonsterBubble> GetRandomMonsterBubbleByID(int nKey) {
                if (TableManager.g_RandomMonsterBubble.Count == 0) {
                    TableManager.InitTable_RandomMonsterBubble();
                }
                if (TableManager.g_RandomMonsterBubble.ContainsKey(nKey)) {
                    return TableManager.g_RandomMonsterBubble[nKey];
                }
                return null;
            }
            /// <summary>
            /// Returns a single RandomMonsterBubble row. A miss on either the key or the index
            /// gives null.
            /// </summary>
            static public Tab_RandomMonsterBubble GetRandomMonsterBubbleByID(int nKey, int nIndex) {
                if (TableManager.g_RandomMonsterBubble.Count == 0) {
                    TableManager.InitTable_RandomMonsterBubble();
                }
                if (TableManager.g_RandomMonsterBubble.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_RandomMonsterBubble[nKey].Count) {
                    return TableManager.g_RandomMonsterBubble[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the RandomMonsterBubble table as stored.
            /// </summary>
            static public Dictionary<int, List<Tab_RandomMonsterBubble>> GetRandomMonsterBubble() {
                if (TableManager.g_RandomMonsterBubble.Count == 0) {
                    TableManager.InitTable_RandomMonsterBubble();
                }
                return TableManager.g_RandomMonsterBubble;
            }
            /// <summary>
            /// Returns the RandomNames rows for nKey. This returns the list itself, so a caller
            /// that wants one row by position can use the two-argument overload below.
            /// </summary>
            static public List<Tab_RandomNames> GetRandomNamesByID(int nKey) {
                if (TableManager.g_RandomNames.Count == 0) {
                    TableManager.InitTable_RandomNames();
                }
                if (TableManager.g_RandomNames.ContainsKey(nKey)) {
                    return TableManager.g_RandomNames[nKey];
                }
                return null;
            }
            /// <summary>
            /// Positional RandomNames lookup. nIndex must fall in 0 to Count - 1 of that key's
            /// list; anything else gives null.
            /// </summary>
            static public Tab_RandomNames GetRandomNamesByID(int nKey, int nIndex) {
                if (TableManager.g_RandomNames.Count == 0) {
                    TableManager.InitTable_RandomNames();
                }
                if (TableManager.g_RandomNames.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_RandomNames[nKey].Count) {
                    return TableManager.g_RandomNames[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the full RandomNames dictionary.
            /// </summary>
            static public Dictionary<int, List<Tab_RandomNames>> GetRandomNames() {
                if (TableManager.g_RandomNames.Count == 0) {
                    TableManager.InitTable_RandomNames();
                }
                return TableManager.g_RandomNames;
            }
            /// <summary>
            /// Returns the RandomSounds rows under nKey, or null when the key is not in the loaded
            /// table.
            /// </summary>
            static public List<Tab_RandomSounds> GetRandomSoundsByID(int nKey) {
                if (TableManager.g_RandomSounds.Count == 0) {
                    TableManager.InitTable_RandomSounds();
                }
                if (TableManager.g_RandomSounds.ContainsKey(nKey)) {
                    return TableManager.g_RandomSounds[nKey];
                }
                return null;
            }
            /// <summary>
            /// Returns the RandomSounds row at nIndex. If key 9 holds a single row, nIndex 0
            /// returns it and nIndex 1 returns null.
            /// </summary>
            static public Tab_RandomSounds GetRandomSoundsByID(int nKey, int nIndex) {
                if (TableManager.g_RandomSounds.Count == 0) {
                    TableManager.InitTable_RandomSounds();
                }
                if (TableManager.g_RandomSounds.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_RandomSounds[nKey].Count) {
                    return TableManager.g_RandomSounds[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the RandomSounds table after making sure it has been loaded.
            /// </summary>
            static public Dictionary<int, List<Tab_RandomSounds>> GetRandomSounds() {
                if (TableManager.g_RandomSounds.Count == 0) {
                    TableManager.InitTable_RandomSounds();
                }
                return TableManager.g_RandomSounds;
            }
            /// <summary>
            /// Returns the RandomSoundsUnlock rows for nKey. This table is a separate dictionary
            /// from g_RandomSounds and has its own load call.
            /// </summary>
            static public List<Tab_RandomSoundsUnlock> GetRandomSoundsUnlockByID(int nKey) {
                if (TableManager.g_RandomSoundsUnlock.Count == 0) {
                    TableManager.InitTable_RandomSoundsUnlock();
                }
                if (TableManager.g_RandomSoundsUnlock.ContainsKey(nKey)) {
                    return TableManager.g_RandomSoundsUnlock[nKey];
                }
                return null;
            }
            /// <summary>
            /// Positional RandomSoundsUnlock read. The three tests must all pass before the list
            /// indexer runs.
            /// </summary>
            static public Tab_RandomSoundsUnlock GetRandomSoundsUnlockByID(int nKey, int nIndex) {
                if (TableManager.g_RandomSoundsUnlock.Count == 0) {
                    TableManager.InitTable_RandomSoundsUnlock();
                }
                if (TableManager.g_RandomSoundsUnlock.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_RandomSoundsUnlock[nKey].Count) {
                    return TableManager.g_RandomSoundsUnlock[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the whole RandomSoundsUnlock dictionary.
            /// </summary>
            static public Dictionary<int, List<Tab_RandomSoundsUnlock>> GetRandomSoundsUnlock() {
                if (TableManager.g_RandomSoundsUnlock.Count == 0) {
                    TableManager.InitTable_RandomSoundsUnlock();
                }
                return TableManager.g_RandomSoundsUnlock;
            }
            /// <summary>
            /// Returns the RankUniteEntryGroup list for nKey, loading the table on first use, with
            /// null for an unknown key.
            /// </summary>
            static public List<Tab_RankUniteEntryGroup> GetRankUniteEntryGroupByID(int nKey) {
                if (TableManager.g_RankUniteEntryGroup.Count == 0) {
                    TableManager.InitTable_RankUniteEntryGroup();
                }
                if (TableManager.g_RankUniteEntryGroup.ContainsKey(nKey)) {
                    return TableManager.g_RankUniteEntryGroup[nKey];
                }
                return null;
            }
            /// <summary>
            /// Index into RankUniteEntryGroup. Example: if key 6 holds rows [m, n], nIndex 0
            /// returns m and nIndex 5 returns null.
            /// </summary>
            static public Tab_RankUniteEntryGroup GetRankUniteEntryGroupByID(int nKey, int nIndex) {
                if (TableManager.g_RankUniteEntryGroup.Count == 0) {
                    TableManager.InitTable_RankUniteEntryGroup();
                }
                if (TableManager.g_RankUniteEntryGroup.ContainsKey(nKey) && nIndex >= 0 && nIndex < TableManager.g_RankUniteEntryGroup[nKey].Count) {
                    return TableManager.g_RankUniteEntryGroup[nKey][nIndex];
                }
                return null;
            }
            /// <summary>
            /// Returns the RankUniteEntryGroup dictionary itself, so any edits reach both ByID
            /// accessors above.
            /// </summary>
            static public Dictionary<int, List<Tab_RankUniteEntryGroup>> GetRankUniteEntryGroup() {
                if (TableManager.g_RankUniteEntryGroup.Count == 0) {
                    TableManager.InitTable_RankUniteEntryGroup();
                }
                return TableManager.g_RankUniteEntryGroup;
            }
        }
    }
}
