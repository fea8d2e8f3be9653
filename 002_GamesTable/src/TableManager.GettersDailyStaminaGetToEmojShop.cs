/*
 * Serves rows from a set of static, lazily filled lookup tables, each a dictionary that maps an
 * integer key to a list of rows of one Tab_ type. Every accessor checks whether its own dictionary
 * is empty and, if it is, calls that table's InitTable_ method before reading, so callers need no
 * separate setup step on these paths. Each table has a getter for all rows under a key and one for
 * a single row by key and zero-based position, and most tables also have one that returns the
 * whole dictionary. Misses return null instead of throwing, and the collections returned are the
 * shared static instances, not copies.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    public partial class TableManager
    {
        /// <summary>
        /// Returns every row stored under nKey in the DailyStaminaGet table, or null when the key
        /// is absent, so callers must null-check rather than expect an empty list. Several rows can
        /// share one key, which is why the value is a list and not a single Tab_DailyStaminaGet.
        /// </summary>
        public static List<Tab_DailyStaminaGet> GetDailyStaminaGetByID(int nKey)
        {
            // An empty dictionary is the only sign that the table has not been filled yet, so the
            // first call of any DailyStaminaGet getter triggers InitTable_DailyStaminaGet. If
            // initialization leaves the dictionary empty, this check stays true and init is called
            // again on every later access.
            if (g_DailyStaminaGet.Count == 0)
            {
                InitTable_DailyStaminaGet();
            }
            // ContainsKey guards the indexer, because indexing a Dictionary with a missing key
            // throws KeyNotFoundException; a miss falls through to null instead.
            if (g_DailyStaminaGet.ContainsKey(nKey))
            {
                // The list handed back is the one held in the dictionary, not a copy, so adding or
                // removing rows through it changes what later lookups for this key return.
                return g_DailyStaminaGet[nKey];
            }
            return null;
        }

        /// <summary>
        /// Picks a single row: nKey selects the group of rows and nIndex is the zero-based position
        /// inside that group. Unknown keys and out-of-range positions both yield null, so a null
        /// result does not tell the caller which of the two failed.
        /// </summary>
        public static Tab_DailyStaminaGet GetDailyStaminaGetByID(int nKey, int nIndex)
        {
            if (g_DailyStaminaGet.Count == 0)
            {
                InitTable_DailyStaminaGet();
            }
            // The && chain short-circuits left to right: the key must exist before its list is
            // indexed, and nIndex must be non-negative before it is compared with Count. Example:
            // with three rows under nKey, indexes 0, 1 and 2 return rows, while 3 or -1 return
            // null instead of throwing ArgumentOutOfRangeException.
            if ((g_DailyStaminaGet.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DailyStaminaGet[nKey].Count))
            {
                return g_DailyStaminaGet[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole DailyStaminaGet table after ensuring it has been initialized, for
        /// callers that need to walk every key.
        /// </summary>
        public static Dictionary<int, List<Tab_DailyStaminaGet>> GetDailyStaminaGet()
        {
            if (g_DailyStaminaGet.Count == 0)
            {
                InitTable_DailyStaminaGet();
            }
            // This is the static dictionary itself; changing it affects every other
            // DailyStaminaGet getter, and if it is cleared the next access runs
            // InitTable_DailyStaminaGet again because the Count == 0 check is true once more.
            return g_DailyStaminaGet;
        }

        /// <summary>
        /// Looks up the DefenderAward rows for nKey with the same lazy initialization used
        /// throughout: the first call on an empty table runs InitTable_DefenderAward, and an
        /// unknown key yields null.
        /// </summary>
        public static List<Tab_DefenderAward> GetDefenderAwardByID(int nKey)
        {
            if (g_DefenderAward.Count == 0)
            {
                InitTable_DefenderAward();
            }
            if (g_DefenderAward.ContainsKey(nKey))
            {
                return g_DefenderAward[nKey];
            }
            return null;
        }

        public static Tab_DefenderAward GetDefenderAwardByID(int nKey, int nIndex)
        {
            if (g_DefenderAward.Count == 0)
            {
                InitTable_DefenderAward();
            }
            // Example: with two rows under nKey, nIndex 1 returns the second row and nIndex 2
            // fails the Count check, giving null.
            if ((g_DefenderAward.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DefenderAward[nKey].Count))
            {
                return g_DefenderAward[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Hands out the DefenderAward dictionary itself after the same empty check, so edits made
        /// by a caller are visible to later lookups.
        /// </summary>
        public static Dictionary<int, List<Tab_DefenderAward>> GetDefenderAward()
        {
            if (g_DefenderAward.Count == 0)
            {
                InitTable_DefenderAward();
            }
            return g_DefenderAward;
        }

        public static List<Tab_DefenderBirth> GetDefenderBirthByID(int nKey)
        {
            // Any of the three DefenderBirth getters may be the one that fills the table;
            // whichever runs first pays the cost of InitTable_DefenderBirth.
            if (g_DefenderBirth.Count == 0)
            {
                InitTable_DefenderBirth();
            }
            if (g_DefenderBirth.ContainsKey(nKey))
            {
                return g_DefenderBirth[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns a single Tab_DefenderBirth; the key picks the group and nIndex the zero-based
        /// position within it, with null for either kind of miss.
        /// </summary>
        public static Tab_DefenderBirth GetDefenderBirthByID(int nKey, int nIndex)
        {
            if (g_DefenderBirth.Count == 0)
            {
                InitTable_DefenderBirth();
            }
            if ((g_DefenderBirth.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DefenderBirth[nKey].Count))
            {
                return g_DefenderBirth[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Gives the full DefenderBirth table for iteration over all keys.
        /// </summary>
        public static Dictionary<int, List<Tab_DefenderBirth>> GetDefenderBirth()
        {
            if (g_DefenderBirth.Count == 0)
            {
                InitTable_DefenderBirth();
            }
            return g_DefenderBirth;
        }

        /// <summary>
        /// Returns the list of DefenderBoss rows sharing nKey, or null when no row uses that key.
        /// </summary>
        public static List<Tab_DefenderBoss> GetDefenderBossByID(int nKey)
        {
            if (g_DefenderBoss.Count == 0)
            {
                InitTable_DefenderBoss();
            }
            if (g_DefenderBoss.ContainsKey(nKey))
            {
                return g_DefenderBoss[nKey];
            }
            return null;
        }

        public static Tab_DefenderBoss GetDefenderBossByID(int nKey, int nIndex)
        {
            if (g_DefenderBoss.Count == 0)
            {
                InitTable_DefenderBoss();
            }
            // The nIndex >= 0 test is needed because indexing a List with a negative value throws
            // ArgumentOutOfRangeException rather than returning null.
            if ((g_DefenderBoss.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DefenderBoss[nKey].Count))
            {
                return g_DefenderBoss[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_DefenderBoss>> GetDefenderBoss()
        {
            if (g_DefenderBoss.Count == 0)
            {
                InitTable_DefenderBoss();
            }
            // Returned as the live static dictionary, not a snapshot.
            return g_DefenderBoss;
        }

        /// <summary>
        /// DefenderCollect lookup by key; callers should treat null as no rows for this key rather
        /// than as an empty list.
        /// </summary>
        public static List<Tab_DefenderCollect> GetDefenderCollectByID(int nKey)
        {
            if (g_DefenderCollect.Count == 0)
            {
                InitTable_DefenderCollect();
            }
            if (g_DefenderCollect.ContainsKey(nKey))
            {
                return g_DefenderCollect[nKey];
            }
            return null;
        }

        public static Tab_DefenderCollect GetDefenderCollectByID(int nKey, int nIndex)
        {
            if (g_DefenderCollect.Count == 0)
            {
                InitTable_DefenderCollect();
            }
            // Example: if the list stored under nKey were empty, Count would be 0, so no nIndex
            // could pass and the result would be null.
            if ((g_DefenderCollect.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DefenderCollect[nKey].Count))
            {
                return g_DefenderCollect[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Whole DefenderCollect table, initialized on demand.
        /// </summary>
        public static Dictionary<int, List<Tab_DefenderCollect>> GetDefenderCollect()
        {
            if (g_DefenderCollect.Count == 0)
            {
                InitTable_DefenderCollect();
            }
            return g_DefenderCollect;
        }

        /// <summary>
        /// Same key lookup for DefenderMonster; the list returned is the stored one, so appending
        /// to it changes this key's group for every later caller.
        /// </summary>
        public static List<Tab_DefenderMonster> GetDefenderMonsterByID(int nKey)
        {
            if (g_DefenderMonster.Count == 0)
            {
                InitTable_DefenderMonster();
            }
            if (g_DefenderMonster.ContainsKey(nKey))
            {
                return g_DefenderMonster[nKey];
            }
            return null;
        }

        /// <summary>
        /// Fetches one Tab_DefenderMonster; because the checks short-circuit, an unknown key never
        /// reaches the list indexer.
        /// </summary>
        public static Tab_DefenderMonster GetDefenderMonsterByID(int nKey, int nIndex)
        {
            if (g_DefenderMonster.Count == 0)
            {
                InitTable_DefenderMonster();
            }
            if ((g_DefenderMonster.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DefenderMonster[nKey].Count))
            {
                return g_DefenderMonster[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the DefenderMonster dictionary after lazy initialization.
        /// </summary>
        public static Dictionary<int, List<Tab_DefenderMonster>> GetDefenderMonster()
        {
            if (g_DefenderMonster.Count == 0)
            {
                InitTable_DefenderMonster();
            }
            return g_DefenderMonster;
        }

        /// <summary>
        /// DefenderOverAward rows for nKey, or null; the first access on an empty table calls
        /// InitTable_DefenderOverAward.
        /// </summary>
        public static List<Tab_DefenderOverAward> GetDefenderOverAwardByID(int nKey)
        {
            if (g_DefenderOverAward.Count == 0)
            {
                InitTable_DefenderOverAward();
            }
            if (g_DefenderOverAward.ContainsKey(nKey))
            {
                return g_DefenderOverAward[nKey];
            }
            return null;
        }

        public static Tab_DefenderOverAward GetDefenderOverAwardByID(int nKey, int nIndex)
        {
            if (g_DefenderOverAward.Count == 0)
            {
                InitTable_DefenderOverAward();
            }
            // Only 0 through Count - 1 pass this test; for example Count 4 accepts 0, 1, 2 and 3.
            if ((g_DefenderOverAward.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DefenderOverAward[nKey].Count))
            {
                return g_DefenderOverAward[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Full DefenderOverAward dictionary, the same object the two lookup getters read from.
        /// </summary>
        public static Dictionary<int, List<Tab_DefenderOverAward>> GetDefenderOverAward()
        {
            if (g_DefenderOverAward.Count == 0)
            {
                InitTable_DefenderOverAward();
            }
            return g_DefenderOverAward;
        }

        /// <summary>
        /// Key lookup for DefenderRankAward; several rows may share one key, so the result is the
        /// whole group.
        /// </summary>
        public static List<Tab_DefenderRankAward> GetDefenderRankAwardByID(int nKey)
        {
            if (g_DefenderRankAward.Count == 0)
            {
                InitTable_DefenderRankAward();
            }
            if (g_DefenderRankAward.ContainsKey(nKey))
            {
                return g_DefenderRankAward[nKey];
            }
            return null;
        }

        /// <summary>
        /// One DefenderRankAward row by key and position; null covers an unknown key, a negative
        /// index and an index past the end alike.
        /// </summary>
        public static Tab_DefenderRankAward GetDefenderRankAwardByID(int nKey, int nIndex)
        {
            if (g_DefenderRankAward.Count == 0)
            {
                InitTable_DefenderRankAward();
            }
            if ((g_DefenderRankAward.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DefenderRankAward[nKey].Count))
            {
                return g_DefenderRankAward[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Gives callers the entire DefenderRankAward table, for example to scan all keys.
        /// </summary>
        public static Dictionary<int, List<Tab_DefenderRankAward>> GetDefenderRankAward()
        {
            if (g_DefenderRankAward.Count == 0)
            {
                InitTable_DefenderRankAward();
            }
            return g_DefenderRankAward;
        }

        /// <summary>
        /// Returns all DeviceAdapter rows under nKey; the ContainsKey test keeps a miss from
        /// throwing KeyNotFoundException.
        /// </summary>
        public static List<Tab_DeviceAdapter> GetDeviceAdapterByID(int nKey)
        {
            if (g_DeviceAdapter.Count == 0)
            {
                InitTable_DeviceAdapter();
            }
            if (g_DeviceAdapter.ContainsKey(nKey))
            {
                return g_DeviceAdapter[nKey];
            }
            return null;
        }

        /// <summary>
        /// Single DeviceAdapter row by zero-based index inside the key's group.
        /// </summary>
        public static Tab_DeviceAdapter GetDeviceAdapterByID(int nKey, int nIndex)
        {
            if (g_DeviceAdapter.Count == 0)
            {
                InitTable_DeviceAdapter();
            }
            if ((g_DeviceAdapter.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DeviceAdapter[nKey].Count))
            {
                return g_DeviceAdapter[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_DeviceAdapter>> GetDeviceAdapter()
        {
            if (g_DeviceAdapter.Count == 0)
            {
                InitTable_DeviceAdapter();
            }
            // The dictionary returned is the static field itself, so clearing it would make the
            // next DeviceAdapter access run InitTable_DeviceAdapter again.
            return g_DeviceAdapter;
        }

        /// <summary>
        /// DeviceClassify rows for nKey, lazily initialized; null when the key is absent.
        /// </summary>
        public static List<Tab_DeviceClassify> GetDeviceClassifyByID(int nKey)
        {
            if (g_DeviceClassify.Count == 0)
            {
                InitTable_DeviceClassify();
            }
            if (g_DeviceClassify.ContainsKey(nKey))
            {
                return g_DeviceClassify[nKey];
            }
            return null;
        }

        public static Tab_DeviceClassify GetDeviceClassifyByID(int nKey, int nIndex)
        {
            if (g_DeviceClassify.Count == 0)
            {
                InitTable_DeviceClassify();
            }
            // Key presence is tested before the list is touched, and the index bounds before any
            // element is read.
            if ((g_DeviceClassify.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DeviceClassify[nKey].Count))
            {
                return g_DeviceClassify[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole DeviceClassify table once the empty check has run.
        /// </summary>
        public static Dictionary<int, List<Tab_DeviceClassify>> GetDeviceClassify()
        {
            if (g_DeviceClassify.Count == 0)
            {
                InitTable_DeviceClassify();
            }
            return g_DeviceClassify;
        }

        /// <summary>
        /// Looks up DrawCardAdvance rows for nKey; because emptiness is the only initialization
        /// flag, a table that stays empty after InitTable_DrawCardAdvance is initialized again on
        /// each call.
        /// </summary>
        public static List<Tab_DrawCardAdvance> GetDrawCardAdvanceByID(int nKey)
        {
            if (g_DrawCardAdvance.Count == 0)
            {
                InitTable_DrawCardAdvance();
            }
            if (g_DrawCardAdvance.ContainsKey(nKey))
            {
                return g_DrawCardAdvance[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one DrawCardAdvance row or null; callers cannot tell from null whether the key
        /// or the index was wrong.
        /// </summary>
        public static Tab_DrawCardAdvance GetDrawCardAdvanceByID(int nKey, int nIndex)
        {
            if (g_DrawCardAdvance.Count == 0)
            {
                InitTable_DrawCardAdvance();
            }
            if ((g_DrawCardAdvance.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardAdvance[nKey].Count))
            {
                return g_DrawCardAdvance[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Exposes the shared DrawCardAdvance dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardAdvance>> GetDrawCardAdvance()
        {
            if (g_DrawCardAdvance.Count == 0)
            {
                InitTable_DrawCardAdvance();
            }
            return g_DrawCardAdvance;
        }

        /// <summary>
        /// DrawCardAugur group for nKey, or null when the table holds no such key.
        /// </summary>
        public static List<Tab_DrawCardAugur> GetDrawCardAugurByID(int nKey)
        {
            if (g_DrawCardAugur.Count == 0)
            {
                InitTable_DrawCardAugur();
            }
            if (g_DrawCardAugur.ContainsKey(nKey))
            {
                return g_DrawCardAugur[nKey];
            }
            return null;
        }

        public static Tab_DrawCardAugur GetDrawCardAugurByID(int nKey, int nIndex)
        {
            if (g_DrawCardAugur.Count == 0)
            {
                InitTable_DrawCardAugur();
            }
            // Example: nIndex -1 fails at nIndex >= 0, so Count is never read for it.
            if ((g_DrawCardAugur.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardAugur[nKey].Count))
            {
                return g_DrawCardAugur[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Full DrawCardAugur table after the empty check.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardAugur>> GetDrawCardAugur()
        {
            if (g_DrawCardAugur.Count == 0)
            {
                InitTable_DrawCardAugur();
            }
            return g_DrawCardAugur;
        }

        /// <summary>
        /// All DrawCardCloudSummon rows sharing nKey; the first call on an empty table runs
        /// InitTable_DrawCardCloudSummon.
        /// </summary>
        public static List<Tab_DrawCardCloudSummon> GetDrawCardCloudSummonByID(int nKey)
        {
            if (g_DrawCardCloudSummon.Count == 0)
            {
                InitTable_DrawCardCloudSummon();
            }
            if (g_DrawCardCloudSummon.ContainsKey(nKey))
            {
                return g_DrawCardCloudSummon[nKey];
            }
            return null;
        }

        /// <summary>
        /// Picks one DrawCardCloudSummon row by key and zero-based index, returning null for any
        /// miss.
        /// </summary>
        public static Tab_DrawCardCloudSummon GetDrawCardCloudSummonByID(int nKey, int nIndex)
        {
            if (g_DrawCardCloudSummon.Count == 0)
            {
                InitTable_DrawCardCloudSummon();
            }
            if ((g_DrawCardCloudSummon.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardCloudSummon[nKey].Count))
            {
                return g_DrawCardCloudSummon[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the DrawCardCloudSummon dictionary by reference.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardCloudSummon>> GetDrawCardCloudSummon()
        {
            if (g_DrawCardCloudSummon.Count == 0)
            {
                InitTable_DrawCardCloudSummon();
            }
            return g_DrawCardCloudSummon;
        }

        /// <summary>
        /// Lookup of DrawCardGift rows by key with lazy fill; returns the stored list or null.
        /// </summary>
        public static List<Tab_DrawCardGift> GetDrawCardGiftByID(int nKey)
        {
            if (g_DrawCardGift.Count == 0)
            {
                InitTable_DrawCardGift();
            }
            if (g_DrawCardGift.ContainsKey(nKey))
            {
                return g_DrawCardGift[nKey];
            }
            return null;
        }

        public static Tab_DrawCardGift GetDrawCardGiftByID(int nKey, int nIndex)
        {
            if (g_DrawCardGift.Count == 0)
            {
                InitTable_DrawCardGift();
            }
            // With a single row under nKey, only nIndex 0 is accepted.
            if ((g_DrawCardGift.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardGift[nKey].Count))
            {
                return g_DrawCardGift[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// The whole DrawCardGift dictionary, shared with the by-key getters.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardGift>> GetDrawCardGift()
        {
            if (g_DrawCardGift.Count == 0)
            {
                InitTable_DrawCardGift();
            }
            return g_DrawCardGift;
        }

        /// <summary>
        /// DrawCardHuPai rows for nKey, or null; a missing key is not treated as an error here.
        /// </summary>
        public static List<Tab_DrawCardHuPai> GetDrawCardHuPaiByID(int nKey)
        {
            if (g_DrawCardHuPai.Count == 0)
            {
                InitTable_DrawCardHuPai();
            }
            if (g_DrawCardHuPai.ContainsKey(nKey))
            {
                return g_DrawCardHuPai[nKey];
            }
            return null;
        }

        /// <summary>
        /// Single DrawCardHuPai row by position in the key's list.
        /// </summary>
        public static Tab_DrawCardHuPai GetDrawCardHuPaiByID(int nKey, int nIndex)
        {
            if (g_DrawCardHuPai.Count == 0)
            {
                InitTable_DrawCardHuPai();
            }
            if ((g_DrawCardHuPai.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardHuPai[nKey].Count))
            {
                return g_DrawCardHuPai[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns DrawCardHuPai in full; edits made through it reach every caller.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardHuPai>> GetDrawCardHuPai()
        {
            if (g_DrawCardHuPai.Count == 0)
            {
                InitTable_DrawCardHuPai();
            }
            return g_DrawCardHuPai;
        }

        /// <summary>
        /// Returns the DrawCardNormal group for nKey after making sure the table has been filled.
        /// </summary>
        public static List<Tab_DrawCardNormal> GetDrawCardNormalByID(int nKey)
        {
            if (g_DrawCardNormal.Count == 0)
            {
                InitTable_DrawCardNormal();
            }
            if (g_DrawCardNormal.ContainsKey(nKey))
            {
                return g_DrawCardNormal[nKey];
            }
            return null;
        }

        public static Tab_DrawCardNormal GetDrawCardNormalByID(int nKey, int nIndex)
        {
            if (g_DrawCardNormal.Count == 0)
            {
                InitTable_DrawCardNormal();
            }
            // The same three checks apply: key present, nIndex not negative, nIndex below the
            // group's Count.
            if ((g_DrawCardNormal.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardNormal[nKey].Count))
            {
                return g_DrawCardNormal[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Full DrawCardNormal dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardNormal>> GetDrawCardNormal()
        {
            if (g_DrawCardNormal.Count == 0)
            {
                InitTable_DrawCardNormal();
            }
            return g_DrawCardNormal;
        }

        /// <summary>
        /// DrawCardRate rows for nKey; any DrawCardRate getter can trigger initialization,
        /// whichever runs first.
        /// </summary>
        public static List<Tab_DrawCardRate> GetDrawCardRateByID(int nKey)
        {
            if (g_DrawCardRate.Count == 0)
            {
                InitTable_DrawCardRate();
            }
            if (g_DrawCardRate.ContainsKey(nKey))
            {
                return g_DrawCardRate[nKey];
            }
            return null;
        }

        /// <summary>
        /// One DrawCardRate row by key and index, or null when either is out of range.
        /// </summary>
        public static Tab_DrawCardRate GetDrawCardRateByID(int nKey, int nIndex)
        {
            if (g_DrawCardRate.Count == 0)
            {
                InitTable_DrawCardRate();
            }
            if ((g_DrawCardRate.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardRate[nKey].Count))
            {
                return g_DrawCardRate[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Whole DrawCardRate table by reference.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardRate>> GetDrawCardRate()
        {
            if (g_DrawCardRate.Count == 0)
            {
                InitTable_DrawCardRate();
            }
            return g_DrawCardRate;
        }

        /// <summary>
        /// Key lookup in DrawCardRobot; null for an unknown key, the stored list otherwise.
        /// </summary>
        public static List<Tab_DrawCardRobot> GetDrawCardRobotByID(int nKey)
        {
            if (g_DrawCardRobot.Count == 0)
            {
                InitTable_DrawCardRobot();
            }
            if (g_DrawCardRobot.ContainsKey(nKey))
            {
                return g_DrawCardRobot[nKey];
            }
            return null;
        }

        public static Tab_DrawCardRobot GetDrawCardRobotByID(int nKey, int nIndex)
        {
            if (g_DrawCardRobot.Count == 0)
            {
                InitTable_DrawCardRobot();
            }
            // Example: with Count 5 under nKey, nIndex 5 fails the upper bound and the method
            // returns null.
            if ((g_DrawCardRobot.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardRobot[nKey].Count))
            {
                return g_DrawCardRobot[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Entire DrawCardRobot dictionary after lazy initialization.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardRobot>> GetDrawCardRobot()
        {
            if (g_DrawCardRobot.Count == 0)
            {
                InitTable_DrawCardRobot();
            }
            return g_DrawCardRobot;
        }

        /// <summary>
        /// Returns DrawCardTeam rows for nKey or null.
        /// </summary>
        public static List<Tab_DrawCardTeam> GetDrawCardTeamByID(int nKey)
        {
            if (g_DrawCardTeam.Count == 0)
            {
                InitTable_DrawCardTeam();
            }
            if (g_DrawCardTeam.ContainsKey(nKey))
            {
                return g_DrawCardTeam[nKey];
            }
            return null;
        }

        /// <summary>
        /// Fetches a single DrawCardTeam row without throwing for bad keys or indexes.
        /// </summary>
        public static Tab_DrawCardTeam GetDrawCardTeamByID(int nKey, int nIndex)
        {
            if (g_DrawCardTeam.Count == 0)
            {
                InitTable_DrawCardTeam();
            }
            if ((g_DrawCardTeam.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardTeam[nKey].Count))
            {
                return g_DrawCardTeam[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// The shared DrawCardTeam dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardTeam>> GetDrawCardTeam()
        {
            if (g_DrawCardTeam.Count == 0)
            {
                InitTable_DrawCardTeam();
            }
            return g_DrawCardTeam;
        }

        /// <summary>
        /// DrawCardUP rows for nKey, filled through InitTable_DrawCardUP on first access to an
        /// empty table.
        /// </summary>
        public static List<Tab_DrawCardUP> GetDrawCardUPByID(int nKey)
        {
            if (g_DrawCardUP.Count == 0)
            {
                InitTable_DrawCardUP();
            }
            if (g_DrawCardUP.ContainsKey(nKey))
            {
                return g_DrawCardUP[nKey];
            }
            return null;
        }

        /// <summary>
        /// One DrawCardUP row by zero-based index within the key's group.
        /// </summary>
        public static Tab_DrawCardUP GetDrawCardUPByID(int nKey, int nIndex)
        {
            if (g_DrawCardUP.Count == 0)
            {
                InitTable_DrawCardUP();
            }
            if ((g_DrawCardUP.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardUP[nKey].Count))
            {
                return g_DrawCardUP[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Whole DrawCardUP table.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardUP>> GetDrawCardUP()
        {
            if (g_DrawCardUP.Count == 0)
            {
                InitTable_DrawCardUP();
            }
            return g_DrawCardUP;
        }

        /// <summary>
        /// DrawCardUpAward lookup by key; it uses its own field and init call, separate from
        /// DrawCardUP, each with its own empty check.
        /// </summary>
        public static List<Tab_DrawCardUpAward> GetDrawCardUpAwardByID(int nKey)
        {
            if (g_DrawCardUpAward.Count == 0)
            {
                InitTable_DrawCardUpAward();
            }
            if (g_DrawCardUpAward.ContainsKey(nKey))
            {
                return g_DrawCardUpAward[nKey];
            }
            return null;
        }

        public static Tab_DrawCardUpAward GetDrawCardUpAwardByID(int nKey, int nIndex)
        {
            if (g_DrawCardUpAward.Count == 0)
            {
                InitTable_DrawCardUpAward();
            }
            // Short-circuit order means g_DrawCardUpAward[nKey] is indexed only after ContainsKey
            // has confirmed the key.
            if ((g_DrawCardUpAward.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardUpAward[nKey].Count))
            {
                return g_DrawCardUpAward[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns g_DrawCardUpAward itself.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardUpAward>> GetDrawCardUpAward()
        {
            if (g_DrawCardUpAward.Count == 0)
            {
                InitTable_DrawCardUpAward();
            }
            return g_DrawCardUpAward;
        }

        /// <summary>
        /// DrawCardUpWeight rows for nKey, or null if absent.
        /// </summary>
        public static List<Tab_DrawCardUpWeight> GetDrawCardUpWeightByID(int nKey)
        {
            if (g_DrawCardUpWeight.Count == 0)
            {
                InitTable_DrawCardUpWeight();
            }
            if (g_DrawCardUpWeight.ContainsKey(nKey))
            {
                return g_DrawCardUpWeight[nKey];
            }
            return null;
        }

        /// <summary>
        /// Single DrawCardUpWeight row by key and position, null on any miss.
        /// </summary>
        public static Tab_DrawCardUpWeight GetDrawCardUpWeightByID(int nKey, int nIndex)
        {
            if (g_DrawCardUpWeight.Count == 0)
            {
                InitTable_DrawCardUpWeight();
            }
            if ((g_DrawCardUpWeight.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DrawCardUpWeight[nKey].Count))
            {
                return g_DrawCardUpWeight[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Entire DrawCardUpWeight dictionary by reference.
        /// </summary>
        public static Dictionary<int, List<Tab_DrawCardUpWeight>> GetDrawCardUpWeight()
        {
            if (g_DrawCardUpWeight.Count == 0)
            {
                InitTable_DrawCardUpWeight();
            }
            return g_DrawCardUpWeight;
        }

        /// <summary>
        /// Returns the DropPreview group for nKey; initialization runs only while the dictionary is
        /// empty.
        /// </summary>
        public static List<Tab_DropPreview> GetDropPreviewByID(int nKey)
        {
            if (g_DropPreview.Count == 0)
            {
                InitTable_DropPreview();
            }
            if (g_DropPreview.ContainsKey(nKey))
            {
                return g_DropPreview[nKey];
            }
            return null;
        }

        public static Tab_DropPreview GetDropPreviewByID(int nKey, int nIndex)
        {
            if (g_DropPreview.Count == 0)
            {
                InitTable_DropPreview();
            }
            // Index bounds run from 0 inclusive to Count exclusive.
            if ((g_DropPreview.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DropPreview[nKey].Count))
            {
                return g_DropPreview[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// The full DropPreview table.
        /// </summary>
        public static Dictionary<int, List<Tab_DropPreview>> GetDropPreview()
        {
            if (g_DropPreview.Count == 0)
            {
                InitTable_DropPreview();
            }
            return g_DropPreview;
        }

        /// <summary>
        /// DyeColor rows for nKey or null; DyeColor and DyeColorDefault are separate tables, each
        /// initialized on its own.
        /// </summary>
        public static List<Tab_DyeColor> GetDyeColorByID(int nKey)
        {
            if (g_DyeColor.Count == 0)
            {
                InitTable_DyeColor();
            }
            if (g_DyeColor.ContainsKey(nKey))
            {
                return g_DyeColor[nKey];
            }
            return null;
        }

        /// <summary>
        /// One DyeColor row by key and zero-based index.
        /// </summary>
        public static Tab_DyeColor GetDyeColorByID(int nKey, int nIndex)
        {
            if (g_DyeColor.Count == 0)
            {
                InitTable_DyeColor();
            }
            if ((g_DyeColor.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DyeColor[nKey].Count))
            {
                return g_DyeColor[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Whole DyeColor dictionary, shared rather than copied.
        /// </summary>
        public static Dictionary<int, List<Tab_DyeColor>> GetDyeColor()
        {
            if (g_DyeColor.Count == 0)
            {
                InitTable_DyeColor();
            }
            return g_DyeColor;
        }

        /// <summary>
        /// DyeColorDefault group for nKey, lazily filled by InitTable_DyeColorDefault.
        /// </summary>
        public static List<Tab_DyeColorDefault> GetDyeColorDefaultByID(int nKey)
        {
            if (g_DyeColorDefault.Count == 0)
            {
                InitTable_DyeColorDefault();
            }
            if (g_DyeColorDefault.ContainsKey(nKey))
            {
                return g_DyeColorDefault[nKey];
            }
            return null;
        }

        public static Tab_DyeColorDefault GetDyeColorDefaultByID(int nKey, int nIndex)
        {
            if (g_DyeColorDefault.Count == 0)
            {
                InitTable_DyeColorDefault();
            }
            // Example: when nKey is absent ContainsKey is false and neither index test runs.
            if ((g_DyeColorDefault.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DyeColorDefault[nKey].Count))
            {
                return g_DyeColorDefault[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Full DyeColorDefault table.
        /// </summary>
        public static Dictionary<int, List<Tab_DyeColorDefault>> GetDyeColorDefault()
        {
            if (g_DyeColorDefault.Count == 0)
            {
                InitTable_DyeColorDefault();
            }
            return g_DyeColorDefault;
        }

        /// <summary>
        /// Returns the stored DynamicArea list for nKey, or null.
        /// </summary>
        public static List<Tab_DynamicArea> GetDynamicAreaByID(int nKey)
        {
            if (g_DynamicArea.Count == 0)
            {
                InitTable_DynamicArea();
            }
            if (g_DynamicArea.ContainsKey(nKey))
            {
                return g_DynamicArea[nKey];
            }
            return null;
        }

        /// <summary>
        /// Single DynamicArea row, null when the key or the index misses.
        /// </summary>
        public static Tab_DynamicArea GetDynamicAreaByID(int nKey, int nIndex)
        {
            if (g_DynamicArea.Count == 0)
            {
                InitTable_DynamicArea();
            }
            if ((g_DynamicArea.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_DynamicArea[nKey].Count))
            {
                return g_DynamicArea[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Entire DynamicArea dictionary by reference.
        /// </summary>
        public static Dictionary<int, List<Tab_DynamicArea>> GetDynamicArea()
        {
            if (g_DynamicArea.Count == 0)
            {
                InitTable_DynamicArea();
            }
            return g_DynamicArea;
        }

        /// <summary>
        /// EasyBuy rows for nKey after the empty-table check.
        /// </summary>
        public static List<Tab_EasyBuy> GetEasyBuyByID(int nKey)
        {
            if (g_EasyBuy.Count == 0)
            {
                InitTable_EasyBuy();
            }
            if (g_EasyBuy.ContainsKey(nKey))
            {
                return g_EasyBuy[nKey];
            }
            return null;
        }

        /// <summary>
        /// One EasyBuy row by key and position.
        /// </summary>
        public static Tab_EasyBuy GetEasyBuyByID(int nKey, int nIndex)
        {
            if (g_EasyBuy.Count == 0)
            {
                InitTable_EasyBuy();
            }
            if ((g_EasyBuy.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_EasyBuy[nKey].Count))
            {
                return g_EasyBuy[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Whole EasyBuy table.
        /// </summary>
        public static Dictionary<int, List<Tab_EasyBuy>> GetEasyBuy()
        {
            if (g_EasyBuy.Count == 0)
            {
                InitTable_EasyBuy();
            }
            return g_EasyBuy;
        }

        /// <summary>
        /// Effect rows for nKey, or null; the first access on an empty table calls
        /// InitTable_Effect.
        /// </summary>
        public static List<Tab_Effect> GetEffectByID(int nKey)
        {
            if (g_Effect.Count == 0)
            {
                InitTable_Effect();
            }
            if (g_Effect.ContainsKey(nKey))
            {
                return g_Effect[nKey];
            }
            return null;
        }

        public static Tab_Effect GetEffectByID(int nKey, int nIndex)
        {
            if (g_Effect.Count == 0)
            {
                InitTable_Effect();
            }
            // The same zero-based bounds test as every other two-argument getter.
            if ((g_Effect.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_Effect[nKey].Count))
            {
                return g_Effect[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Shared Effect dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_Effect>> GetEffect()
        {
            if (g_Effect.Count == 0)
            {
                InitTable_Effect();
            }
            return g_Effect;
        }

        /// <summary>
        /// EmojLike group for nKey, or null.
        /// </summary>
        public static List<Tab_EmojLike> GetEmojLikeByID(int nKey)
        {
            if (g_EmojLike.Count == 0)
            {
                InitTable_EmojLike();
            }
            if (g_EmojLike.ContainsKey(nKey))
            {
                return g_EmojLike[nKey];
            }
            return null;
        }

        /// <summary>
        /// One EmojLike row by key and index, never throwing for out-of-range values.
        /// </summary>
        public static Tab_EmojLike GetEmojLikeByID(int nKey, int nIndex)
        {
            if (g_EmojLike.Count == 0)
            {
                InitTable_EmojLike();
            }
            if ((g_EmojLike.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_EmojLike[nKey].Count))
            {
                return g_EmojLike[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Entire EmojLike dictionary after lazy initialization.
        /// </summary>
        public static Dictionary<int, List<Tab_EmojLike>> GetEmojLike()
        {
            if (g_EmojLike.Count == 0)
            {
                InitTable_EmojLike();
            }
            return g_EmojLike;
        }

        /// <summary>
        /// EmojPackDetail rows for nKey; the list returned is the stored one.
        /// </summary>
        public static List<Tab_EmojPackDetail> GetEmojPackDetailByID(int nKey)
        {
            if (g_EmojPackDetail.Count == 0)
            {
                InitTable_EmojPackDetail();
            }
            if (g_EmojPackDetail.ContainsKey(nKey))
            {
                return g_EmojPackDetail[nKey];
            }
            return null;
        }

        public static Tab_EmojPackDetail GetEmojPackDetailByID(int nKey, int nIndex)
        {
            if (g_EmojPackDetail.Count == 0)
            {
                InitTable_EmojPackDetail();
            }
            // Example: with three rows, nIndex 2 returns the last row and nIndex 3 returns null.
            if ((g_EmojPackDetail.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_EmojPackDetail[nKey].Count))
            {
                return g_EmojPackDetail[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Whole EmojPackDetail table by reference.
        /// </summary>
        public static Dictionary<int, List<Tab_EmojPackDetail>> GetEmojPackDetail()
        {
            if (g_EmojPackDetail.Count == 0)
            {
                InitTable_EmojPackDetail();
            }
            return g_EmojPackDetail;
        }

        /// <summary>
        /// EmojShop rows for nKey, lazily filled by InitTable_EmojShop, with null for an unknown
        /// key.
        /// </summary>
        public static List<Tab_EmojShop> GetEmojShopByID(int nKey)
        {
            if (g_EmojShop.Count == 0)
            {
                InitTable_EmojShop();
            }
            if (g_EmojShop.ContainsKey(nKey))
            {
                return g_EmojShop[nKey];
            }
            return null;
        }

        /// <summary>
        /// One EmojShop row by key and zero-based index, or null on any miss.
        /// </summary>
        public static Tab_EmojShop GetEmojShopByID(int nKey, int nIndex)
        {
            if (g_EmojShop.Count == 0)
            {
                InitTable_EmojShop();
            }
            // Reads g_EmojShop[nKey] only after ContainsKey succeeds and nIndex lies within 0 to
            // Count - 1.
            if ((g_EmojShop.ContainsKey(nKey) && (nIndex >= 0)) && (nIndex < g_EmojShop[nKey].Count))
            {
                return g_EmojShop[nKey][nIndex];
            }
            return null;
        }
    }
}
