/*
 * Loads and serves rows of many configuration tables on first use. Each table is held in a shared
 * static dictionary that maps an integer key to the list of rows under that key. Every accessor
 * first checks whether its dictionary is empty, calls the matching InitTable_ method if it is, and
 * only then reads from it, so callers need no separate load step before their first query. Each
 * table has up to three entry points: all rows for a key, one row by key and position, and the
 * whole dictionary. A failed lookup returns null rather than throwing, and the returned
 * collections are the shared static objects themselves.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PandoraLoggerForCs;

namespace Games.Table
{
    ///<summary>
    /// 自动生成表格代码
    ///</summary>
    public partial class TableManager
    {
        #region Tab_HeroSkinData
        /// <summary>
        /// Returns the g_HeroSkinData dictionary itself, so any change a caller makes to it or its
        /// lists is seen by every later reader.
        /// </summary>
        public static Dictionary<int, List<Tab_HeroSkinData>> GetHeroSkinData()
        {
    	    // An empty dictionary is the only sign that the table is not loaded. If
    	    // InitTable_HeroSkinData leaves it with zero entries, every later call runs the load
    	    // again.
    	    if (g_HeroSkinData.Count == 0)
    	    {
    	        InitTable_HeroSkinData();
    	    }
    	    return g_HeroSkinData;
       }

        #endregion

        #region Tab_HouseDeco
        /// <summary>
        /// Returns the list of rows stored under nKey, or null when the key is absent. No empty
        /// list is substituted, so callers must check for null.
        /// </summary>
        public static List<Tab_HouseDeco> GetHouseDecoByID(int nKey)
        {
    	    // The load runs on first use from whichever of the three HouseDeco accessors is called
    	    // first.
    	    if (g_HouseDeco.Count == 0)
    	    {
    	        InitTable_HouseDeco();
    	    }
            // ContainsKey guards the indexer below, which would throw KeyNotFoundException for a
            // missing key.
            if (g_HouseDeco.ContainsKey(nKey))
            {
                return g_HouseDeco[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one row by key and zero-based position, or null when either is out of range. For
        /// example, if key 7 holds 3 rows, nIndex 0, 1 or 2 returns a row, while 3 or -1 returns
        /// null.
        /// </summary>
        public static Tab_HouseDeco GetHouseDecoByID(int nKey, int nIndex)
        {
    	    if (g_HouseDeco.Count == 0)
    	    {
    	        InitTable_HouseDeco();
    	    }
            // Order matters because && stops at the first false test. The key test must come first
            // so that g_HouseDeco[nKey].Count is never read for a missing key.
            if (g_HouseDeco.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HouseDeco[nKey].Count)
            {
                return g_HouseDeco[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the same dictionary object the other HouseDeco accessors read from, not a copy,
       /// so edits made through it change their results too.
       /// </summary>
       public static Dictionary<int, List<Tab_HouseDeco>> GetHouseDeco()
        {
    	    if (g_HouseDeco.Count == 0)
    	    {
    	        InitTable_HouseDeco();
    	    }
    	    return g_HouseDeco;
       }

        #endregion

        #region Tab_HouseDecoPoint
        /// <summary>
        /// Looks up HouseDecoPoint rows by key. An unknown key gives null, not an exception.
        /// </summary>
        public static List<Tab_HouseDecoPoint> GetHouseDecoPointByID(int nKey)
        {
    	    // Starts the load when g_HouseDecoPoint is still empty.
    	    if (g_HouseDecoPoint.Count == 0)
    	    {
    	        InitTable_HouseDecoPoint();
    	    }
            if (g_HouseDecoPoint.ContainsKey(nKey))
            {
                return g_HouseDecoPoint[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Two-level lookup: the key selects a row list and nIndex picks a row within it. With 2
        /// rows under a key, only nIndex 0 and 1 succeed.
        /// </summary>
        public static Tab_HouseDecoPoint GetHouseDecoPointByID(int nKey, int nIndex)
        {
    	    if (g_HouseDecoPoint.Count == 0)
    	    {
    	        InitTable_HouseDecoPoint();
    	    }
            // Rejects negative indexes and indexes at or past Count here, so List's own
            // ArgumentOutOfRangeException is never reached.
            if (g_HouseDecoPoint.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HouseDecoPoint[nKey].Count)
            {
                return g_HouseDecoPoint[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the whole HouseDecoPoint table after the on-demand load, for callers that need
       /// every key at once.
       /// </summary>
       public static Dictionary<int, List<Tab_HouseDecoPoint>> GetHouseDecoPoint()
        {
    	    if (g_HouseDecoPoint.Count == 0)
    	    {
    	        InitTable_HouseDecoPoint();
    	    }
    	    return g_HouseDecoPoint;
       }

        #endregion

        #region Tab_HouseIntimacyLevel
        /// <summary>
        /// Returns every HouseIntimacyLevel row under nKey. Several rows can share one key because
        /// each value is a list.
        /// </summary>
        public static List<Tab_HouseIntimacyLevel> GetHouseIntimacyLevelByID(int nKey)
        {
    	    if (g_HouseIntimacyLevel.Count == 0)
    	    {
    	        InitTable_HouseIntimacyLevel();
    	    }
            if (g_HouseIntimacyLevel.ContainsKey(nKey))
            {
                return g_HouseIntimacyLevel[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Picks a single HouseIntimacyLevel row. Null comes back both for an unknown key and for a
        /// bad position, so a null alone does not tell which check failed.
        /// </summary>
        public static Tab_HouseIntimacyLevel GetHouseIntimacyLevelByID(int nKey, int nIndex)
        {
    	    if (g_HouseIntimacyLevel.Count == 0)
    	    {
    	        InitTable_HouseIntimacyLevel();
    	    }
            // The bounds test reads the list only after the key is known to exist.
            if (g_HouseIntimacyLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HouseIntimacyLevel[nKey].Count)
            {
                return g_HouseIntimacyLevel[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the live dictionary, so adding or removing entries through it changes what
       /// GetHouseIntimacyLevelByID reports afterwards.
       /// </summary>
       public static Dictionary<int, List<Tab_HouseIntimacyLevel>> GetHouseIntimacyLevel()
        {
    	    // If a caller empties this dictionary from outside, the next accessor call runs
    	    // InitTable_HouseIntimacyLevel again.
    	    if (g_HouseIntimacyLevel.Count == 0)
    	    {
    	        InitTable_HouseIntimacyLevel();
    	    }
    	    return g_HouseIntimacyLevel;
       }

        #endregion

        #region Tab_HouseLevel
        /// <summary>
        /// Looks up HouseLevel rows by key once the table has been loaded.
        /// </summary>
        public static List<Tab_HouseLevel> GetHouseLevelByID(int nKey)
        {
    	    if (g_HouseLevel.Count == 0)
    	    {
    	        InitTable_HouseLevel();
    	    }
            if (g_HouseLevel.ContainsKey(nKey))
            {
                return g_HouseLevel[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// nIndex 0 gives the first row under the key; when a key holds exactly one row, 0 is the
        /// only valid index.
        /// </summary>
        public static Tab_HouseLevel GetHouseLevelByID(int nKey, int nIndex)
        {
    	    if (g_HouseLevel.Count == 0)
    	    {
    	        InitTable_HouseLevel();
    	    }
            // A negative nIndex fails the first range test and a too-large one fails the second;
            // both lead to the null below.
            if (g_HouseLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HouseLevel[nKey].Count)
            {
                return g_HouseLevel[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the full HouseLevel table, loading it first if it is empty.
       /// </summary>
       public static Dictionary<int, List<Tab_HouseLevel>> GetHouseLevel()
        {
    	    if (g_HouseLevel.Count == 0)
    	    {
    	        InitTable_HouseLevel();
    	    }
    	    return g_HouseLevel;
       }

        #endregion

        #region Tab_HouseProd
        /// <summary>
        /// Returns the HouseProd rows for one key, or null if the key has no entry.
        /// </summary>
        public static List<Tab_HouseProd> GetHouseProdByID(int nKey)
        {
    	    if (g_HouseProd.Count == 0)
    	    {
    	        InitTable_HouseProd();
    	    }
            if (g_HouseProd.ContainsKey(nKey))
            {
                return g_HouseProd[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns null instead of throwing for every out-of-range case; for example, nIndex 4
        /// under a key with 4 rows fails because 4 is not less than Count 4.
        /// </summary>
        public static Tab_HouseProd GetHouseProdByID(int nKey, int nIndex)
        {
    	    if (g_HouseProd.Count == 0)
    	    {
    	        InitTable_HouseProd();
    	    }
            if (g_HouseProd.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HouseProd[nKey].Count)
            {
                return g_HouseProd[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the full HouseProd dictionary, the same object the keyed HouseProd accessors
       /// read.
       /// </summary>
       public static Dictionary<int, List<Tab_HouseProd>> GetHouseProd()
        {
    	    if (g_HouseProd.Count == 0)
    	    {
    	        InitTable_HouseProd();
    	    }
    	    return g_HouseProd;
       }

        #endregion

        #region Tab_HouseSkin
        /// <summary>
        /// Looks up HouseSkin rows by key; null means the key is not in the table as loaded.
        /// </summary>
        public static List<Tab_HouseSkin> GetHouseSkinByID(int nKey)
        {
    	    if (g_HouseSkin.Count == 0)
    	    {
    	        InitTable_HouseSkin();
    	    }
            if (g_HouseSkin.ContainsKey(nKey))
            {
                return g_HouseSkin[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// The index must satisfy 0 &lt;= nIndex &lt; the row count for that key; any other value
        /// yields null.
        /// </summary>
        public static Tab_HouseSkin GetHouseSkinByID(int nKey, int nIndex)
        {
    	    if (g_HouseSkin.Count == 0)
    	    {
    	        InitTable_HouseSkin();
    	    }
            if (g_HouseSkin.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HouseSkin[nKey].Count)
            {
                return g_HouseSkin[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns g_HouseSkin once the load has been attempted, which may still be empty.
       /// </summary>
       public static Dictionary<int, List<Tab_HouseSkin>> GetHouseSkin()
        {
    	    if (g_HouseSkin.Count == 0)
    	    {
    	        InitTable_HouseSkin();
    	    }
    	    return g_HouseSkin;
       }

        #endregion

        #region Tab_HuoBiTip
        /// <summary>
        /// Returns HuoBiTip rows by key, loading the table on first access.
        /// </summary>
        public static List<Tab_HuoBiTip> GetHuoBiTipByID(int nKey)
        {
    	    if (g_HuoBiTip.Count == 0)
    	    {
    	        InitTable_HuoBiTip();
    	    }
            if (g_HuoBiTip.ContainsKey(nKey))
            {
                return g_HuoBiTip[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns a single HuoBiTip row by key and position, or null on any miss.
        /// </summary>
        public static Tab_HuoBiTip GetHuoBiTipByID(int nKey, int nIndex)
        {
    	    if (g_HuoBiTip.Count == 0)
    	    {
    	        InitTable_HuoBiTip();
    	    }
            if (g_HuoBiTip.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HuoBiTip[nKey].Count)
            {
                return g_HuoBiTip[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the HuoBiTip dictionary itself without copying it.
       /// </summary>
       public static Dictionary<int, List<Tab_HuoBiTip>> GetHuoBiTip()
        {
    	    if (g_HuoBiTip.Count == 0)
    	    {
    	        InitTable_HuoBiTip();
    	    }
    	    return g_HuoBiTip;
       }

        #endregion

        #region Tab_Impact
        /// <summary>
        /// Returns the Impact rows under nKey, or null.
        /// </summary>
        public static List<Tab_Impact> GetImpactByID(int nKey)
        {
    	    if (g_Impact.Count == 0)
    	    {
    	        InitTable_Impact();
    	    }
            if (g_Impact.ContainsKey(nKey))
            {
                return g_Impact[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns a single Impact row. With 1 row under a key, nIndex 1 gives null because 1 is
        /// not less than Count 1.
        /// </summary>
        public static Tab_Impact GetImpactByID(int nKey, int nIndex)
        {
    	    if (g_Impact.Count == 0)
    	    {
    	        InitTable_Impact();
    	    }
            // ContainsKey runs before the indexer here, as in every two-argument accessor in this
            // class.
            if (g_Impact.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Impact[nKey].Count)
            {
                return g_Impact[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the full Impact table, loaded on demand.
       /// </summary>
       public static Dictionary<int, List<Tab_Impact>> GetImpact()
        {
    	    if (g_Impact.Count == 0)
    	    {
    	        InitTable_Impact();
    	    }
    	    return g_Impact;
       }

        #endregion

        #region Tab_Incubation
        /// <summary>
        /// Returns the Incubation rows for a key. Null covers both an unknown key and a table that
        /// the load left empty, since ContainsKey then fails.
        /// </summary>
        public static List<Tab_Incubation> GetIncubationByID(int nKey)
        {
    	    if (g_Incubation.Count == 0)
    	    {
    	        InitTable_Incubation();
    	    }
            if (g_Incubation.ContainsKey(nKey))
            {
                return g_Incubation[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one Incubation row by key and position, or null.
        /// </summary>
        public static Tab_Incubation GetIncubationByID(int nKey, int nIndex)
        {
    	    if (g_Incubation.Count == 0)
    	    {
    	        InitTable_Incubation();
    	    }
            if (g_Incubation.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Incubation[nKey].Count)
            {
                return g_Incubation[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the Incubation dictionary, which is still empty if the load added nothing.
       /// </summary>
       public static Dictionary<int, List<Tab_Incubation>> GetIncubation()
        {
    	    if (g_Incubation.Count == 0)
    	    {
    	        InitTable_Incubation();
    	    }
    	    return g_Incubation;
       }

        #endregion

        #region Tab_IncubationAward
        /// <summary>
        /// Returns the IncubationAward rows under a key.
        /// </summary>
        public static List<Tab_IncubationAward> GetIncubationAwardByID(int nKey)
        {
    	    if (g_IncubationAward.Count == 0)
    	    {
    	        InitTable_IncubationAward();
    	    }
            if (g_IncubationAward.ContainsKey(nKey))
            {
                return g_IncubationAward[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// nIndex is zero-based, so with 5 rows under a key the last one is at 4 and 5 returns
        /// null.
        /// </summary>
        public static Tab_IncubationAward GetIncubationAwardByID(int nKey, int nIndex)
        {
    	    if (g_IncubationAward.Count == 0)
    	    {
    	        InitTable_IncubationAward();
    	    }
            if (g_IncubationAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_IncubationAward[nKey].Count)
            {
                return g_IncubationAward[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the IncubationAward dictionary; changes made through it are visible to both keyed
       /// accessors above.
       /// </summary>
       public static Dictionary<int, List<Tab_IncubationAward>> GetIncubationAward()
        {
    	    if (g_IncubationAward.Count == 0)
    	    {
    	        InitTable_IncubationAward();
    	    }
    	    return g_IncubationAward;
       }

        #endregion

        #region Tab_IncubationCardAwardPhase
        /// <summary>
        /// Returns the IncubationCardAwardPhase rows under one key.
        /// </summary>
        public static List<Tab_IncubationCardAwardPhase> GetIncubationCardAwardPhaseByID(int nKey)
        {
    	    if (g_IncubationCardAwardPhase.Count == 0)
    	    {
    	        InitTable_IncubationCardAwardPhase();
    	    }
            if (g_IncubationCardAwardPhase.ContainsKey(nKey))
            {
                return g_IncubationCardAwardPhase[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one IncubationCardAwardPhase row, or null when the key or index is out of range.
        /// </summary>
        public static Tab_IncubationCardAwardPhase GetIncubationCardAwardPhaseByID(int nKey, int nIndex)
        {
    	    if (g_IncubationCardAwardPhase.Count == 0)
    	    {
    	        InitTable_IncubationCardAwardPhase();
    	    }
            // Both range checks read the key's list, so they can only run after ContainsKey
            // passes.
            if (g_IncubationCardAwardPhase.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_IncubationCardAwardPhase[nKey].Count)
            {
                return g_IncubationCardAwardPhase[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the whole IncubationCardAwardPhase table.
       /// </summary>
       public static Dictionary<int, List<Tab_IncubationCardAwardPhase>> GetIncubationCardAwardPhase()
        {
    	    if (g_IncubationCardAwardPhase.Count == 0)
    	    {
    	        InitTable_IncubationCardAwardPhase();
    	    }
    	    return g_IncubationCardAwardPhase;
       }

        #endregion

        #region Tab_IncubationDrawCard
        /// <summary>
        /// Looks up IncubationDrawCard rows by key; a miss yields null.
        /// </summary>
        public static List<Tab_IncubationDrawCard> GetIncubationDrawCardByID(int nKey)
        {
    	    if (g_IncubationDrawCard.Count == 0)
    	    {
    	        InitTable_IncubationDrawCard();
    	    }
            if (g_IncubationDrawCard.ContainsKey(nKey))
            {
                return g_IncubationDrawCard[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one IncubationDrawCard row. Because a miss returns null, callers that read
        /// fields from the result must handle that case.
        /// </summary>
        public static Tab_IncubationDrawCard GetIncubationDrawCardByID(int nKey, int nIndex)
        {
    	    if (g_IncubationDrawCard.Count == 0)
    	    {
    	        InitTable_IncubationDrawCard();
    	    }
            if (g_IncubationDrawCard.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_IncubationDrawCard[nKey].Count)
            {
                return g_IncubationDrawCard[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the IncubationDrawCard dictionary after the lazy load.
       /// </summary>
       public static Dictionary<int, List<Tab_IncubationDrawCard>> GetIncubationDrawCard()
        {
    	    if (g_IncubationDrawCard.Count == 0)
    	    {
    	        InitTable_IncubationDrawCard();
    	    }
    	    return g_IncubationDrawCard;
       }

        #endregion

        #region Tab_IncubationPhase
        /// <summary>
        /// Returns the IncubationPhase rows for a key.
        /// </summary>
        public static List<Tab_IncubationPhase> GetIncubationPhaseByID(int nKey)
        {
    	    if (g_IncubationPhase.Count == 0)
    	    {
    	        InitTable_IncubationPhase();
    	    }
            if (g_IncubationPhase.ContainsKey(nKey))
            {
                return g_IncubationPhase[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one IncubationPhase row, or null when the key is absent or the index is outside
        /// 0 to Count - 1.
        /// </summary>
        public static Tab_IncubationPhase GetIncubationPhaseByID(int nKey, int nIndex)
        {
    	    if (g_IncubationPhase.Count == 0)
    	    {
    	        InitTable_IncubationPhase();
    	    }
            if (g_IncubationPhase.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_IncubationPhase[nKey].Count)
            {
                return g_IncubationPhase[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the IncubationPhase table itself.
       /// </summary>
       public static Dictionary<int, List<Tab_IncubationPhase>> GetIncubationPhase()
        {
    	    if (g_IncubationPhase.Count == 0)
    	    {
    	        InitTable_IncubationPhase();
    	    }
    	    return g_IncubationPhase;
       }

        #endregion

        #region Tab_Item
        /// <summary>
        /// Returns the Item rows for nKey, or null when Item has no such key.
        /// </summary>
        public static List<Tab_Item> GetItemByID(int nKey)
        {
    	    // Whichever Item accessor runs first while g_Item is empty triggers InitTable_Item;
    	    // the other accessors then find it filled.
    	    if (g_Item.Count == 0)
    	    {
    	        InitTable_Item();
    	    }
            if (g_Item.ContainsKey(nKey))
            {
                return g_Item[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one Item row by key and index. For example, a key with rows [a, b] gives a for 0
        /// and b for 1, and null for 2.
        /// </summary>
        public static Tab_Item GetItemByID(int nKey, int nIndex)
        {
    	    if (g_Item.Count == 0)
    	    {
    	        InitTable_Item();
    	    }
            if (g_Item.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Item[nKey].Count)
            {
                return g_Item[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the full Item dictionary, shared with the two keyed lookups above.
       /// </summary>
       public static Dictionary<int, List<Tab_Item>> GetItem()
        {
    	    if (g_Item.Count == 0)
    	    {
    	        InitTable_Item();
    	    }
    	    return g_Item;
       }

        #endregion

        #region Tab_ItemGain
        /// <summary>
        /// Returns the ItemGain rows by key after ensuring the load.
        /// </summary>
        public static List<Tab_ItemGain> GetItemGainByID(int nKey)
        {
    	    if (g_ItemGain.Count == 0)
    	    {
    	        InitTable_ItemGain();
    	    }
            if (g_ItemGain.ContainsKey(nKey))
            {
                return g_ItemGain[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns a single ItemGain row; returns null rather than throwing when the key or
        /// position is invalid.
        /// </summary>
        public static Tab_ItemGain GetItemGainByID(int nKey, int nIndex)
        {
    	    if (g_ItemGain.Count == 0)
    	    {
    	        InitTable_ItemGain();
    	    }
            if (g_ItemGain.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ItemGain[nKey].Count)
            {
                return g_ItemGain[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the ItemGain dictionary, the same instance on every call.
       /// </summary>
       public static Dictionary<int, List<Tab_ItemGain>> GetItemGain()
        {
    	    if (g_ItemGain.Count == 0)
    	    {
    	        InitTable_ItemGain();
    	    }
    	    return g_ItemGain;
       }

        #endregion

        #region Tab_Level2OfflineMissions
        /// <summary>
        /// Returns the Level2OfflineMissions rows for a key, or null.
        /// </summary>
        public static List<Tab_Level2OfflineMissions> GetLevel2OfflineMissionsByID(int nKey)
        {
    	    if (g_Level2OfflineMissions.Count == 0)
    	    {
    	        InitTable_Level2OfflineMissions();
    	    }
            if (g_Level2OfflineMissions.ContainsKey(nKey))
            {
                return g_Level2OfflineMissions[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one Level2OfflineMissions row, or null for an unknown key or an out-of-range
        /// position.
        /// </summary>
        public static Tab_Level2OfflineMissions GetLevel2OfflineMissionsByID(int nKey, int nIndex)
        {
    	    if (g_Level2OfflineMissions.Count == 0)
    	    {
    	        InitTable_Level2OfflineMissions();
    	    }
            // The range test uses Count, so an empty list under a key rejects every index,
            // including 0.
            if (g_Level2OfflineMissions.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Level2OfflineMissions[nKey].Count)
            {
                return g_Level2OfflineMissions[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the full Level2OfflineMissions table.
       /// </summary>
       public static Dictionary<int, List<Tab_Level2OfflineMissions>> GetLevel2OfflineMissions()
        {
    	    if (g_Level2OfflineMissions.Count == 0)
    	    {
    	        InitTable_Level2OfflineMissions();
    	    }
    	    return g_Level2OfflineMissions;
       }

        #endregion

        #region Tab_LevelAward
        /// <summary>
        /// Returns the LevelAward rows under nKey.
        /// </summary>
        public static List<Tab_LevelAward> GetLevelAwardByID(int nKey)
        {
    	    if (g_LevelAward.Count == 0)
    	    {
    	        InitTable_LevelAward();
    	    }
            if (g_LevelAward.ContainsKey(nKey))
            {
                return g_LevelAward[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one LevelAward row by position within the key's list, or null.
        /// </summary>
        public static Tab_LevelAward GetLevelAwardByID(int nKey, int nIndex)
        {
    	    if (g_LevelAward.Count == 0)
    	    {
    	        InitTable_LevelAward();
    	    }
            if (g_LevelAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LevelAward[nKey].Count)
            {
                return g_LevelAward[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the LevelAward dictionary itself; removing a key through it makes
       /// GetLevelAwardByID return null for that key.
       /// </summary>
       public static Dictionary<int, List<Tab_LevelAward>> GetLevelAward()
        {
    	    if (g_LevelAward.Count == 0)
    	    {
    	        InitTable_LevelAward();
    	    }
    	    return g_LevelAward;
       }

        #endregion

        #region Tab_LevelFund
        /// <summary>
        /// Looks up LevelFund rows by key; the load happens first if the table is empty.
        /// </summary>
        public static List<Tab_LevelFund> GetLevelFundByID(int nKey)
        {
    	    if (g_LevelFund.Count == 0)
    	    {
    	        InitTable_LevelFund();
    	    }
            if (g_LevelFund.ContainsKey(nKey))
            {
                return g_LevelFund[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns a single LevelFund row, or null on any miss.
        /// </summary>
        public static Tab_LevelFund GetLevelFundByID(int nKey, int nIndex)
        {
    	    if (g_LevelFund.Count == 0)
    	    {
    	        InitTable_LevelFund();
    	    }
            if (g_LevelFund.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LevelFund[nKey].Count)
            {
                return g_LevelFund[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the whole LevelFund table.
       /// </summary>
       public static Dictionary<int, List<Tab_LevelFund>> GetLevelFund()
        {
    	    if (g_LevelFund.Count == 0)
    	    {
    	        InitTable_LevelFund();
    	    }
    	    return g_LevelFund;
       }

        #endregion

        #region Tab_LimitedTimeRebate
        /// <summary>
        /// Returns the LimitedTimeRebate rows for a key, or null when the key is absent.
        /// </summary>
        public static List<Tab_LimitedTimeRebate> GetLimitedTimeRebateByID(int nKey)
        {
    	    if (g_LimitedTimeRebate.Count == 0)
    	    {
    	        InitTable_LimitedTimeRebate();
    	    }
            if (g_LimitedTimeRebate.ContainsKey(nKey))
            {
                return g_LimitedTimeRebate[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one LimitedTimeRebate row; for example, nIndex -1 is refused by the nIndex &gt;=
        /// 0 test and returns null.
        /// </summary>
        public static Tab_LimitedTimeRebate GetLimitedTimeRebateByID(int nKey, int nIndex)
        {
    	    if (g_LimitedTimeRebate.Count == 0)
    	    {
    	        InitTable_LimitedTimeRebate();
    	    }
            if (g_LimitedTimeRebate.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LimitedTimeRebate[nKey].Count)
            {
                return g_LimitedTimeRebate[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the shared LimitedTimeRebate dictionary.
       /// </summary>
       public static Dictionary<int, List<Tab_LimitedTimeRebate>> GetLimitedTimeRebate()
        {
    	    if (g_LimitedTimeRebate.Count == 0)
    	    {
    	        InitTable_LimitedTimeRebate();
    	    }
    	    return g_LimitedTimeRebate;
       }

        #endregion

        #region Tab_LoadingCard
        /// <summary>
        /// Returns the LoadingCard rows under one key.
        /// </summary>
        public static List<Tab_LoadingCard> GetLoadingCardByID(int nKey)
        {
    	    if (g_LoadingCard.Count == 0)
    	    {
    	        InitTable_LoadingCard();
    	    }
            if (g_LoadingCard.ContainsKey(nKey))
            {
                return g_LoadingCard[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one LoadingCard row by key and position, or null.
        /// </summary>
        public static Tab_LoadingCard GetLoadingCardByID(int nKey, int nIndex)
        {
    	    if (g_LoadingCard.Count == 0)
    	    {
    	        InitTable_LoadingCard();
    	    }
            if (g_LoadingCard.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LoadingCard[nKey].Count)
            {
                return g_LoadingCard[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the full LoadingCard table, loaded on first request.
       /// </summary>
       public static Dictionary<int, List<Tab_LoadingCard>> GetLoadingCard()
        {
    	    if (g_LoadingCard.Count == 0)
    	    {
    	        InitTable_LoadingCard();
    	    }
    	    return g_LoadingCard;
       }

        #endregion

        #region Tab_LoadingLogin
        /// <summary>
        /// Looks up LoadingLogin rows by key, or returns null.
        /// </summary>
        public static List<Tab_LoadingLogin> GetLoadingLoginByID(int nKey)
        {
    	    if (g_LoadingLogin.Count == 0)
    	    {
    	        InitTable_LoadingLogin();
    	    }
            if (g_LoadingLogin.ContainsKey(nKey))
            {
                return g_LoadingLogin[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one LoadingLogin row, or null outside the valid key and index range.
        /// </summary>
        public static Tab_LoadingLogin GetLoadingLoginByID(int nKey, int nIndex)
        {
    	    if (g_LoadingLogin.Count == 0)
    	    {
    	        InitTable_LoadingLogin();
    	    }
            if (g_LoadingLogin.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LoadingLogin[nKey].Count)
            {
                return g_LoadingLogin[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the LoadingLogin dictionary instance, not a snapshot.
       /// </summary>
       public static Dictionary<int, List<Tab_LoadingLogin>> GetLoadingLogin()
        {
    	    if (g_LoadingLogin.Count == 0)
    	    {
    	        InitTable_LoadingLogin();
    	    }
    	    return g_LoadingLogin;
       }

        #endregion

        #region Tab_LoadingProgress
        /// <summary>
        /// Returns the LoadingProgress rows for a key.
        /// </summary>
        public static List<Tab_LoadingProgress> GetLoadingProgressByID(int nKey)
        {
    	    if (g_LoadingProgress.Count == 0)
    	    {
    	        InitTable_LoadingProgress();
    	    }
            if (g_LoadingProgress.ContainsKey(nKey))
            {
                return g_LoadingProgress[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns a single LoadingProgress row. With 3 rows under a key, indexes 0 to 2 return
        /// rows and any other value returns null.
        /// </summary>
        public static Tab_LoadingProgress GetLoadingProgressByID(int nKey, int nIndex)
        {
    	    if (g_LoadingProgress.Count == 0)
    	    {
    	        InitTable_LoadingProgress();
    	    }
            if (g_LoadingProgress.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LoadingProgress[nKey].Count)
            {
                return g_LoadingProgress[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the whole LoadingProgress table.
       /// </summary>
       public static Dictionary<int, List<Tab_LoadingProgress>> GetLoadingProgress()
        {
    	    if (g_LoadingProgress.Count == 0)
    	    {
    	        InitTable_LoadingProgress();
    	    }
    	    return g_LoadingProgress;
       }

        #endregion

        #region Tab_LoadingTips
        /// <summary>
        /// Returns the LoadingTips rows for nKey, or null.
        /// </summary>
        public static List<Tab_LoadingTips> GetLoadingTipsByID(int nKey)
        {
    	    if (g_LoadingTips.Count == 0)
    	    {
    	        InitTable_LoadingTips();
    	    }
            if (g_LoadingTips.ContainsKey(nKey))
            {
                return g_LoadingTips[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one LoadingTips row by key and position, or null.
        /// </summary>
        public static Tab_LoadingTips GetLoadingTipsByID(int nKey, int nIndex)
        {
    	    if (g_LoadingTips.Count == 0)
    	    {
    	        InitTable_LoadingTips();
    	    }
            if (g_LoadingTips.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LoadingTips[nKey].Count)
            {
                return g_LoadingTips[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the LoadingTips dictionary after the lazy load.
       /// </summary>
       public static Dictionary<int, List<Tab_LoadingTips>> GetLoadingTips()
        {
    	    if (g_LoadingTips.Count == 0)
    	    {
    	        InitTable_LoadingTips();
    	    }
    	    return g_LoadingTips;
       }

        #endregion

        #region Tab_Lottery
        /// <summary>
        /// Returns the Lottery rows under a key, or null when the key is missing.
        /// </summary>
        public static List<Tab_Lottery> GetLotteryByID(int nKey)
        {
    	    if (g_Lottery.Count == 0)
    	    {
    	        InitTable_Lottery();
    	    }
            if (g_Lottery.ContainsKey(nKey))
            {
                return g_Lottery[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one Lottery row; the key and index checks together keep any exception from
        /// escaping this lookup.
        /// </summary>
        public static Tab_Lottery GetLotteryByID(int nKey, int nIndex)
        {
    	    if (g_Lottery.Count == 0)
    	    {
    	        InitTable_Lottery();
    	    }
            if (g_Lottery.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Lottery[nKey].Count)
            {
                return g_Lottery[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the full Lottery dictionary, the same object on every call.
       /// </summary>
       public static Dictionary<int, List<Tab_Lottery>> GetLottery()
        {
    	    if (g_Lottery.Count == 0)
    	    {
    	        InitTable_Lottery();
    	    }
    	    return g_Lottery;
       }

        #endregion

        #region Tab_LotteryAward
        /// <summary>
        /// Returns the LotteryAward rows for a key.
        /// </summary>
        public static List<Tab_LotteryAward> GetLotteryAwardByID(int nKey)
        {
    	    if (g_LotteryAward.Count == 0)
    	    {
    	        InitTable_LotteryAward();
    	    }
            if (g_LotteryAward.ContainsKey(nKey))
            {
                return g_LotteryAward[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one LotteryAward row, or null when the position is not below the list's Count or
        /// the key is absent.
        /// </summary>
        public static Tab_LotteryAward GetLotteryAwardByID(int nKey, int nIndex)
        {
    	    if (g_LotteryAward.Count == 0)
    	    {
    	        InitTable_LotteryAward();
    	    }
            if (g_LotteryAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LotteryAward[nKey].Count)
            {
                return g_LotteryAward[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the whole LotteryAward table.
       /// </summary>
       public static Dictionary<int, List<Tab_LotteryAward>> GetLotteryAward()
        {
    	    if (g_LotteryAward.Count == 0)
    	    {
    	        InitTable_LotteryAward();
    	    }
    	    return g_LotteryAward;
       }

        #endregion

        #region Tab_LuckAugur
        /// <summary>
        /// Looks up LuckAugur rows by key, loading the table first if it is empty.
        /// </summary>
        public static List<Tab_LuckAugur> GetLuckAugurByID(int nKey)
        {
    	    if (g_LuckAugur.Count == 0)
    	    {
    	        InitTable_LuckAugur();
    	    }
            if (g_LuckAugur.ContainsKey(nKey))
            {
                return g_LuckAugur[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns a single LuckAugur row, or null.
        /// </summary>
        public static Tab_LuckAugur GetLuckAugurByID(int nKey, int nIndex)
        {
    	    if (g_LuckAugur.Count == 0)
    	    {
    	        InitTable_LuckAugur();
    	    }
            if (g_LuckAugur.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LuckAugur[nKey].Count)
            {
                return g_LuckAugur[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the LuckAugur dictionary itself.
       /// </summary>
       public static Dictionary<int, List<Tab_LuckAugur>> GetLuckAugur()
        {
    	    if (g_LuckAugur.Count == 0)
    	    {
    	        InitTable_LuckAugur();
    	    }
    	    return g_LuckAugur;
       }

        #endregion

        #region Tab_LuckEmperorPassword
        /// <summary>
        /// Returns the LuckEmperorPassword rows under nKey, or null.
        /// </summary>
        public static List<Tab_LuckEmperorPassword> GetLuckEmperorPasswordByID(int nKey)
        {
    	    if (g_LuckEmperorPassword.Count == 0)
    	    {
    	        InitTable_LuckEmperorPassword();
    	    }
            if (g_LuckEmperorPassword.ContainsKey(nKey))
            {
                return g_LuckEmperorPassword[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one LuckEmperorPassword row by key and zero-based index, or null.
        /// </summary>
        public static Tab_LuckEmperorPassword GetLuckEmperorPasswordByID(int nKey, int nIndex)
        {
    	    if (g_LuckEmperorPassword.Count == 0)
    	    {
    	        InitTable_LuckEmperorPassword();
    	    }
            if (g_LuckEmperorPassword.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LuckEmperorPassword[nKey].Count)
            {
                return g_LuckEmperorPassword[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the full LuckEmperorPassword table.
       /// </summary>
       public static Dictionary<int, List<Tab_LuckEmperorPassword>> GetLuckEmperorPassword()
        {
    	    if (g_LuckEmperorPassword.Count == 0)
    	    {
    	        InitTable_LuckEmperorPassword();
    	    }
    	    return g_LuckEmperorPassword;
       }

        #endregion

        #region Tab_LuckEmperorScore
        /// <summary>
        /// Returns the LuckEmperorScore rows for a key.
        /// </summary>
        public static List<Tab_LuckEmperorScore> GetLuckEmperorScoreByID(int nKey)
        {
    	    if (g_LuckEmperorScore.Count == 0)
    	    {
    	        InitTable_LuckEmperorScore();
    	    }
            if (g_LuckEmperorScore.ContainsKey(nKey))
            {
                return g_LuckEmperorScore[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns a single LuckEmperorScore row, or null when the key or index check fails.
        /// </summary>
        public static Tab_LuckEmperorScore GetLuckEmperorScoreByID(int nKey, int nIndex)
        {
    	    if (g_LuckEmperorScore.Count == 0)
    	    {
    	        InitTable_LuckEmperorScore();
    	    }
            if (g_LuckEmperorScore.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LuckEmperorScore[nKey].Count)
            {
                return g_LuckEmperorScore[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the shared LuckEmperorScore dictionary.
       /// </summary>
       public static Dictionary<int, List<Tab_LuckEmperorScore>> GetLuckEmperorScore()
        {
    	    if (g_LuckEmperorScore.Count == 0)
    	    {
    	        InitTable_LuckEmperorScore();
    	    }
    	    return g_LuckEmperorScore;
       }

        #endregion

        #region Tab_LuckyGift
        /// <summary>
        /// Returns the LuckyGift rows under a key, or null.
        /// </summary>
        public static List<Tab_LuckyGift> GetLuckyGiftByID(int nKey)
        {
    	    if (g_LuckyGift.Count == 0)
    	    {
    	        InitTable_LuckyGift();
    	    }
            if (g_LuckyGift.ContainsKey(nKey))
            {
                return g_LuckyGift[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one LuckyGift row by position; an index equal to the row count is already out of
        /// range.
        /// </summary>
        public static Tab_LuckyGift GetLuckyGiftByID(int nKey, int nIndex)
        {
    	    if (g_LuckyGift.Count == 0)
    	    {
    	        InitTable_LuckyGift();
    	    }
            if (g_LuckyGift.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_LuckyGift[nKey].Count)
            {
                return g_LuckyGift[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the whole LuckyGift table after the lazy load.
       /// </summary>
       public static Dictionary<int, List<Tab_LuckyGift>> GetLuckyGift()
        {
    	    if (g_LuckyGift.Count == 0)
    	    {
    	        InitTable_LuckyGift();
    	    }
    	    return g_LuckyGift;
       }

        #endregion

        #region Tab_MeleeCardPool
        /// <summary>
        /// Returns the MeleeCardPool rows for nKey, or null when it is absent.
        /// </summary>
        public static List<Tab_MeleeCardPool> GetMeleeCardPoolByID(int nKey)
        {
    	    if (g_MeleeCardPool.Count == 0)
    	    {
    	        InitTable_MeleeCardPool();
    	    }
            if (g_MeleeCardPool.ContainsKey(nKey))
            {
                return g_MeleeCardPool[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one MeleeCardPool row, or null for a missing key or a bad index.
        /// </summary>
        public static Tab_MeleeCardPool GetMeleeCardPoolByID(int nKey, int nIndex)
        {
    	    if (g_MeleeCardPool.Count == 0)
    	    {
    	        InitTable_MeleeCardPool();
    	    }
            if (g_MeleeCardPool.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_MeleeCardPool[nKey].Count)
            {
                return g_MeleeCardPool[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the full MeleeCardPool dictionary, shared with the keyed lookups.
       /// </summary>
       public static Dictionary<int, List<Tab_MeleeCardPool>> GetMeleeCardPool()
        {
    	    if (g_MeleeCardPool.Count == 0)
    	    {
    	        InitTable_MeleeCardPool();
    	    }
    	    return g_MeleeCardPool;
       }

        #endregion

        #region Tab_MeleeGeneric
        /// <summary>
        /// Returns the MeleeGeneric rows under a key, or null when the key is not in the table.
        /// </summary>
        public static List<Tab_MeleeGeneric> GetMeleeGenericByID(int nKey)
        {
    	    if (g_MeleeGeneric.Count == 0)
    	    {
    	        InitTable_MeleeGeneric();
    	    }
            if (g_MeleeGeneric.ContainsKey(nKey))
            {
                return g_MeleeGeneric[nKey];
            }
    	    return null;
       }

        /// <summary>
        /// Returns one MeleeGeneric row by key and position; every failed check returns null rather
        /// than throwing.
        /// </summary>
        public static Tab_MeleeGeneric GetMeleeGenericByID(int nKey, int nIndex)
        {
    	    if (g_MeleeGeneric.Count == 0)
    	    {
    	        InitTable_MeleeGeneric();
    	    }
            if (g_MeleeGeneric.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_MeleeGeneric[nKey].Count)
            {
                return g_MeleeGeneric[nKey][nIndex];
            }
    	    return null;
       }

       /// <summary>
       /// Returns the MeleeGeneric dictionary itself, loading it first when empty; like every
       /// whole-table getter here, it returns the live object.
       /// </summary>
       public static Dictionary<int, List<Tab_MeleeGeneric>> GetMeleeGeneric()
        {
    	    if (g_MeleeGeneric.Count == 0)
    	    {
    	        InitTable_MeleeGeneric();
    	    }
    	    return g_MeleeGeneric;
       }

        #endregion
    }
}
