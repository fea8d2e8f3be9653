/*
 * Lazy-loading read accessors for configuration tables, each held in a static dictionary that maps
 * an integer key to a list of rows, with one region per row type. Before reading, each getter
 * checks whether that table's dictionary is empty and, if so, calls the matching InitTable_
 * method, so a table still empty on first access is loaded then. A lookup by key returns the
 * stored row list, or null when the key is absent. A lookup by key and index returns one row, or
 * null when either the key or the position is out of range. The whole-dictionary getters return
 * the shared static instance itself, so callers see, and can change, the same data the keyed
 * lookups read.
 */
#region USINGDIRECTIVES
using System;
using System.Collections.Generic;
#endregion

namespace Games.Table
{
    public partial class TableManager
    {
        #region Tab_Animation
        /// <summary>
        /// Returns every row stored under nKey in g_Animation, or null when the key is absent. The
        /// list is the one held in the table, so adding or removing items changes what later
        /// lookups return.
        /// </summary>
        public static List<Tab_Animation> GetAnimationByID(int nKey)
        {
            // An empty dictionary is treated as not yet loaded. If it is still empty after
            // InitTable_Animation runs, the next call makes the load attempt again.
            if (g_Animation.Count == 0)
            {
                InitTable_Animation();
            }

            // Checking ContainsKey first avoids the KeyNotFoundException that the dictionary
            // indexer throws for an unknown key.
            if (g_Animation.ContainsKey(nKey))
            {
                return g_Animation[nKey];                
            }  
            
            // Null here only means no key matched, so callers must test for it before reading any
            // row fields.
            return null;
        }

        /// <summary>
        /// Picks one row from the key's list by position. With three rows stored under a key,
        /// nIndex 0 to 2 return them, while -1 or 3 return null instead of throwing.
        /// </summary>
        public static Tab_Animation GetAnimationByID(int nKey, int nIndex)
        {
            if (g_Animation.Count == 0)
            {
                InitTable_Animation();
            }

            if (g_Animation.ContainsKey(nKey))
            {
                // Both bounds are checked because List indexing throws ArgumentOutOfRangeException
                // for a negative index or for one at or past Count.
                if (nIndex >= 0 && nIndex < g_Animation[nKey].Count)
                {
                    return g_Animation[nKey][nIndex];
                }
            }

            // Reached both for an unknown key and for an out-of-range index, so a null result does
            // not tell the two cases apart.
            return null;
        }

        /// <summary>
        /// Exposes the whole keyed table after making sure it has been loaded. The returned
        /// dictionary is the static field itself, not a copy.
        /// </summary>
        public static Dictionary<int, List<Tab_Animation>> GetAnimation()
        {
            if (g_Animation.Count == 0)
            {
                InitTable_Animation();
            }

            // Can still be empty if initialization added nothing, in which case enumerating it
            // yields no entries.
            return g_Animation;
        }
        #endregion

        #region Tab_AnimationCurve
        /// <summary>
        /// Same load-then-look-up steps applied to g_AnimationCurve: returns the row list for nKey,
        /// or null if that key is not present.
        /// </summary>
        public static List<Tab_AnimationCurve> GetAnimationCurveByID(int nKey)
        {
            // Any call into this region, including the index and whole-table forms, can be the one
            // that triggers InitTable_AnimationCurve.
            if (g_AnimationCurve.Count == 0)
            {
                InitTable_AnimationCurve();
            }

            if (g_AnimationCurve.ContainsKey(nKey))
            {
                return g_AnimationCurve[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Positional lookup among the rows of one key. For a key holding a single row, only nIndex
        /// 0 returns it.
        /// </summary>
        public static Tab_AnimationCurve GetAnimationCurveByID(int nKey, int nIndex)
        {
            if (g_AnimationCurve.Count == 0)
            {
                InitTable_AnimationCurve();
            }

            if (g_AnimationCurve.ContainsKey(nKey))
            {
                // Requiring nIndex >= 0 and nIndex < Count keeps a bad index from throwing.
                if (nIndex >= 0 && nIndex < g_AnimationCurve[nKey].Count)
                {
                    return g_AnimationCurve[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the shared g_AnimationCurve instance after the empty check, so callers can
        /// enumerate every key and its rows.
        /// </summary>
        public static Dictionary<int, List<Tab_AnimationCurve>> GetAnimationCurve()
        {
            if (g_AnimationCurve.Count == 0)
            {
                InitTable_AnimationCurve();
            }

            return g_AnimationCurve;
        }
        #endregion

        #region Tab_AnimationMap
        /// <summary>
        /// Returns the list of Tab_AnimationMap rows under nKey, or null for a key the table does
        /// not hold.
        /// </summary>
        public static List<Tab_AnimationMap> GetAnimationMapByID(int nKey)
        {
            if (g_AnimationMap.Count == 0)
            {
                InitTable_AnimationMap();
            }

            if (g_AnimationMap.ContainsKey(nKey))
            {
                return g_AnimationMap[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns the row at position nIndex in the nKey list, or null. An nIndex equal to the
        /// list's Count is already one past the end.
        /// </summary>
        public static Tab_AnimationMap GetAnimationMapByID(int nKey, int nIndex)
        {
            if (g_AnimationMap.Count == 0)
            {
                InitTable_AnimationMap();
            }

            if (g_AnimationMap.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AnimationMap[nKey].Count)
                {
                    return g_AnimationMap[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the whole g_AnimationMap dictionary, loading it first if it is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_AnimationMap>> GetAnimationMap()
        {
            if (g_AnimationMap.Count == 0)
            {
                InitTable_AnimationMap();
            }

            return g_AnimationMap;
        }
        #endregion

        #region Tab_AppearanceShop
        /// <summary>
        /// Loads g_AppearanceShop when it is empty, then returns the row list stored for nKey, or
        /// null.
        /// </summary>
        public static List<Tab_AppearanceShop> GetAppearanceShopByID(int nKey)
        {
            if (g_AppearanceShop.Count == 0)
            {
                InitTable_AppearanceShop();
            }

            if (g_AppearanceShop.ContainsKey(nKey))
            {
                return g_AppearanceShop[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Two-level lookup in which the key selects the list and nIndex selects the row. A missing
        /// key short-circuits to null before the index is examined.
        /// </summary>
        public static Tab_AppearanceShop GetAppearanceShopByID(int nKey, int nIndex)
        {
            if (g_AppearanceShop.Count == 0)
            {
                InitTable_AppearanceShop();
            }

            if (g_AppearanceShop.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AppearanceShop[nKey].Count)
                {
                    return g_AppearanceShop[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the same dictionary object that the two keyed getters above read from.
        /// </summary>
        public static Dictionary<int, List<Tab_AppearanceShop>> GetAppearanceShop()
        {
            if (g_AppearanceShop.Count == 0)
            {
                InitTable_AppearanceShop();
            }

            return g_AppearanceShop;
        }
        #endregion

        #region Tab_ArenaLevel
        /// <summary>
        /// Returns the Tab_ArenaLevel rows for nKey. Because each key maps to a list, one key may
        /// carry several rows.
        /// </summary>
        public static List<Tab_ArenaLevel> GetArenaLevelByID(int nKey)
        {
            if (g_ArenaLevel.Count == 0)
            {
                InitTable_ArenaLevel();
            }

            if (g_ArenaLevel.ContainsKey(nKey))
            {
                return g_ArenaLevel[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// For a key with five rows, nIndex 4 returns the last one and nIndex 5 returns null.
        /// </summary>
        public static Tab_ArenaLevel GetArenaLevelByID(int nKey, int nIndex)
        {
            if (g_ArenaLevel.Count == 0)
            {
                InitTable_ArenaLevel();
            }

            if (g_ArenaLevel.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_ArenaLevel[nKey].Count)
                {
                    return g_ArenaLevel[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Whole-table access to g_ArenaLevel, after the lazy-load check.
        /// </summary>
        public static Dictionary<int, List<Tab_ArenaLevel>> GetArenaLevel()
        {
            if (g_ArenaLevel.Count == 0)
            {
                InitTable_ArenaLevel();
            }

            return g_ArenaLevel;
        }
        #endregion

        #region Tab_ArenaLevelChatShow
        /// <summary>
        /// Key lookup into g_ArenaLevelChatShow. The table is loaded by the first call that finds
        /// the dictionary empty.
        /// </summary>
        public static List<Tab_ArenaLevelChatShow> GetArenaLevelChatShowByID(int nKey)
        {
            if (g_ArenaLevelChatShow.Count == 0)
            {
                InitTable_ArenaLevelChatShow();
            }

            if (g_ArenaLevelChatShow.ContainsKey(nKey))
            {
                return g_ArenaLevelChatShow[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns null rather than throwing, both for a missing key and for an index outside 0 to
        /// Count - 1.
        /// </summary>
        public static Tab_ArenaLevelChatShow GetArenaLevelChatShowByID(int nKey, int nIndex)
        {
            if (g_ArenaLevelChatShow.Count == 0)
            {
                InitTable_ArenaLevelChatShow();
            }

            if (g_ArenaLevelChatShow.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_ArenaLevelChatShow[nKey].Count)
                {
                    return g_ArenaLevelChatShow[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns g_ArenaLevelChatShow itself, so changes made through it affect every later call
        /// to the getters above.
        /// </summary>
        public static Dictionary<int, List<Tab_ArenaLevelChatShow>> GetArenaLevelChatShow()
        {
            if (g_ArenaLevelChatShow.Count == 0)
            {
                InitTable_ArenaLevelChatShow();
            }

            return g_ArenaLevelChatShow;
        }
        #endregion

        #region Tab_ArenaRankAward
        /// <summary>
        /// Returns the g_ArenaRankAward row list for nKey, or null, after loading the table if it
        /// is empty.
        /// </summary>
        public static List<Tab_ArenaRankAward> GetArenaRankAwardByID(int nKey)
        {
            if (g_ArenaRankAward.Count == 0)
            {
                InitTable_ArenaRankAward();
            }

            if (g_ArenaRankAward.ContainsKey(nKey))
            {
                return g_ArenaRankAward[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Gives one Tab_ArenaRankAward row by key and position. A key with two rows answers nIndex
        /// 0 and 1, and null for any other index.
        /// </summary>
        public static Tab_ArenaRankAward GetArenaRankAwardByID(int nKey, int nIndex)
        {
            if (g_ArenaRankAward.Count == 0)
            {
                InitTable_ArenaRankAward();
            }

            if (g_ArenaRankAward.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_ArenaRankAward[nKey].Count)
                {
                    return g_ArenaRankAward[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Hands back the full g_ArenaRankAward table so callers can iterate over all of its keys.
        /// </summary>
        public static Dictionary<int, List<Tab_ArenaRankAward>> GetArenaRankAward()
        {
            if (g_ArenaRankAward.Count == 0)
            {
                InitTable_ArenaRankAward();
            }

            return g_ArenaRankAward;
        }
        #endregion

        #region Tab_AsyncPVPBoxAward
        /// <summary>
        /// Returns the rows under nKey in g_AsyncPVPBoxAward. An unknown key yields null rather
        /// than an empty list.
        /// </summary>
        public static List<Tab_AsyncPVPBoxAward> GetAsyncPVPBoxAwardByID(int nKey)
        {
            if (g_AsyncPVPBoxAward.Count == 0)
            {
                InitTable_AsyncPVPBoxAward();
            }

            if (g_AsyncPVPBoxAward.ContainsKey(nKey))
            {
                return g_AsyncPVPBoxAward[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns the single row at nIndex within the nKey list, with the same null-on-miss rule
        /// as the other indexed getters.
        /// </summary>
        public static Tab_AsyncPVPBoxAward GetAsyncPVPBoxAwardByID(int nKey, int nIndex)
        {
            if (g_AsyncPVPBoxAward.Count == 0)
            {
                InitTable_AsyncPVPBoxAward();
            }

            if (g_AsyncPVPBoxAward.ContainsKey(nKey))
            {
                // Without this range check, a negative index or one equal to Count would raise an
                // exception from the list indexer.
                if (nIndex >= 0 && nIndex < g_AsyncPVPBoxAward[nKey].Count)
                {
                    return g_AsyncPVPBoxAward[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the loaded g_AsyncPVPBoxAward dictionary, not a copy.
        /// </summary>
        public static Dictionary<int, List<Tab_AsyncPVPBoxAward>> GetAsyncPVPBoxAward()
        {
            if (g_AsyncPVPBoxAward.Count == 0)
            {
                InitTable_AsyncPVPBoxAward();
            }

            return g_AsyncPVPBoxAward;
        }
        #endregion

        #region Tab_AsyncPVPBuffs
        /// <summary>
        /// Loads g_AsyncPVPBuffs on demand and returns the row list for nKey, or null when the key
        /// is absent.
        /// </summary>
        public static List<Tab_AsyncPVPBuffs> GetAsyncPVPBuffsByID(int nKey)
        {
            if (g_AsyncPVPBuffs.Count == 0)
            {
                InitTable_AsyncPVPBuffs();
            }

            if (g_AsyncPVPBuffs.ContainsKey(nKey))
            {
                return g_AsyncPVPBuffs[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// With four rows under a key, nIndex 3 returns the fourth row and nIndex 4 returns null.
        /// </summary>
        public static Tab_AsyncPVPBuffs GetAsyncPVPBuffsByID(int nKey, int nIndex)
        {
            if (g_AsyncPVPBuffs.Count == 0)
            {
                InitTable_AsyncPVPBuffs();
            }

            if (g_AsyncPVPBuffs.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AsyncPVPBuffs[nKey].Count)
                {
                    return g_AsyncPVPBuffs[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the complete g_AsyncPVPBuffs table after ensuring the lazy load has been
        /// attempted.
        /// </summary>
        public static Dictionary<int, List<Tab_AsyncPVPBuffs>> GetAsyncPVPBuffs()
        {
            if (g_AsyncPVPBuffs.Count == 0)
            {
                InitTable_AsyncPVPBuffs();
            }

            return g_AsyncPVPBuffs;
        }
        #endregion

        #region Tab_AsyncPVPBuffsCost
        /// <summary>
        /// Returns the list for nKey from g_AsyncPVPBuffsCost. The reference is shared with the
        /// table, so callers should not modify it unless every reader is meant to see the change.
        /// </summary>
        public static List<Tab_AsyncPVPBuffsCost> GetAsyncPVPBuffsCostByID(int nKey)
        {
            if (g_AsyncPVPBuffsCost.Count == 0)
            {
                InitTable_AsyncPVPBuffsCost();
            }

            if (g_AsyncPVPBuffsCost.ContainsKey(nKey))
            {
                return g_AsyncPVPBuffsCost[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Looks up by key first and only then checks the index against that key's own list length.
        /// </summary>
        public static Tab_AsyncPVPBuffsCost GetAsyncPVPBuffsCostByID(int nKey, int nIndex)
        {
            if (g_AsyncPVPBuffsCost.Count == 0)
            {
                InitTable_AsyncPVPBuffsCost();
            }

            if (g_AsyncPVPBuffsCost.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AsyncPVPBuffsCost[nKey].Count)
                {
                    return g_AsyncPVPBuffsCost[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the whole g_AsyncPVPBuffsCost dictionary, loading it first if it is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_AsyncPVPBuffsCost>> GetAsyncPVPBuffsCost()
        {
            if (g_AsyncPVPBuffsCost.Count == 0)
            {
                InitTable_AsyncPVPBuffsCost();
            }

            return g_AsyncPVPBuffsCost;
        }
        #endregion

        #region Tab_AsyncPVPRobotAward
        /// <summary>
        /// Returns the rows for nKey in g_AsyncPVPRobotAward, or null if there are none under that
        /// key.
        /// </summary>
        public static List<Tab_AsyncPVPRobotAward> GetAsyncPVPRobotAwardByID(int nKey)
        {
            if (g_AsyncPVPRobotAward.Count == 0)
            {
                InitTable_AsyncPVPRobotAward();
            }

            if (g_AsyncPVPRobotAward.ContainsKey(nKey))
            {
                return g_AsyncPVPRobotAward[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns one row chosen by position within the key's list; out-of-range positions give
        /// null.
        /// </summary>
        public static Tab_AsyncPVPRobotAward GetAsyncPVPRobotAwardByID(int nKey, int nIndex)
        {
            if (g_AsyncPVPRobotAward.Count == 0)
            {
                InitTable_AsyncPVPRobotAward();
            }

            if (g_AsyncPVPRobotAward.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AsyncPVPRobotAward[nKey].Count)
                {
                    return g_AsyncPVPRobotAward[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the shared g_AsyncPVPRobotAward instance after the empty check.
        /// </summary>
        public static Dictionary<int, List<Tab_AsyncPVPRobotAward>> GetAsyncPVPRobotAward()
        {
            if (g_AsyncPVPRobotAward.Count == 0)
            {
                InitTable_AsyncPVPRobotAward();
            }

            return g_AsyncPVPRobotAward;
        }
        #endregion

        #region Tab_AsyncPVPRobotsNpc
        /// <summary>
        /// Key lookup into g_AsyncPVPRobotsNpc, calling InitTable_AsyncPVPRobotsNpc first when the
        /// dictionary has no entries.
        /// </summary>
        public static List<Tab_AsyncPVPRobotsNpc> GetAsyncPVPRobotsNpcByID(int nKey)
        {
            if (g_AsyncPVPRobotsNpc.Count == 0)
            {
                InitTable_AsyncPVPRobotsNpc();
            }

            if (g_AsyncPVPRobotsNpc.ContainsKey(nKey))
            {
                return g_AsyncPVPRobotsNpc[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns a single row by key and index. A key whose list has Count 0 returns null for
        /// every index, because no index satisfies both bounds.
        /// </summary>
        public static Tab_AsyncPVPRobotsNpc GetAsyncPVPRobotsNpcByID(int nKey, int nIndex)
        {
            if (g_AsyncPVPRobotsNpc.Count == 0)
            {
                InitTable_AsyncPVPRobotsNpc();
            }

            if (g_AsyncPVPRobotsNpc.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AsyncPVPRobotsNpc[nKey].Count)
                {
                    return g_AsyncPVPRobotsNpc[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the entire g_AsyncPVPRobotsNpc dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_AsyncPVPRobotsNpc>> GetAsyncPVPRobotsNpc()
        {
            if (g_AsyncPVPRobotsNpc.Count == 0)
            {
                InitTable_AsyncPVPRobotsNpc();
            }

            return g_AsyncPVPRobotsNpc;
        }
        #endregion

        #region Tab_AsyncPVPWeekAward
        /// <summary>
        /// Returns the g_AsyncPVPWeekAward row list for nKey, or null for a missing key.
        /// </summary>
        public static List<Tab_AsyncPVPWeekAward> GetAsyncPVPWeekAwardByID(int nKey)
        {
            if (g_AsyncPVPWeekAward.Count == 0)
            {
                InitTable_AsyncPVPWeekAward();
            }

            if (g_AsyncPVPWeekAward.ContainsKey(nKey))
            {
                return g_AsyncPVPWeekAward[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// For a key with six rows, valid nIndex values are 0 through 5; 6 or more, or any negative
        /// value, gives null.
        /// </summary>
        public static Tab_AsyncPVPWeekAward GetAsyncPVPWeekAwardByID(int nKey, int nIndex)
        {
            if (g_AsyncPVPWeekAward.Count == 0)
            {
                InitTable_AsyncPVPWeekAward();
            }

            if (g_AsyncPVPWeekAward.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AsyncPVPWeekAward[nKey].Count)
                {
                    return g_AsyncPVPWeekAward[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the full g_AsyncPVPWeekAward table, loading it first if it is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_AsyncPVPWeekAward>> GetAsyncPVPWeekAward()
        {
            if (g_AsyncPVPWeekAward.Count == 0)
            {
                InitTable_AsyncPVPWeekAward();
            }

            return g_AsyncPVPWeekAward;
        }
        #endregion

        #region Tab_Augur
        /// <summary>
        /// Returns the rows under nKey in g_Augur, or null when the key is absent.
        /// </summary>
        public static List<Tab_Augur> GetAugurByID(int nKey)
        {
            if (g_Augur.Count == 0)
            {
                InitTable_Augur();
            }

            if (g_Augur.ContainsKey(nKey))
            {
                return g_Augur[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Indexed form of the lookup above, returning one Tab_Augur row or null.
        /// </summary>
        public static Tab_Augur GetAugurByID(int nKey, int nIndex)
        {
            if (g_Augur.Count == 0)
            {
                InitTable_Augur();
            }

            if (g_Augur.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_Augur[nKey].Count)
                {
                    return g_Augur[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the shared g_Augur dictionary after the lazy-load check.
        /// </summary>
        public static Dictionary<int, List<Tab_Augur>> GetAugur()
        {
            if (g_Augur.Count == 0)
            {
                InitTable_Augur();
            }

            return g_Augur;
        }
        #endregion

        #region Tab_AugurAlmanac
        /// <summary>
        /// Loads g_AugurAlmanac when it is empty, then returns the list stored for nKey, or null.
        /// </summary>
        public static List<Tab_AugurAlmanac> GetAugurAlmanacByID(int nKey)
        {
            if (g_AugurAlmanac.Count == 0)
            {
                InitTable_AugurAlmanac();
            }

            if (g_AugurAlmanac.ContainsKey(nKey))
            {
                return g_AugurAlmanac[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns one row by key and position. Null covers both a missing key and an index outside
        /// the list.
        /// </summary>
        public static Tab_AugurAlmanac GetAugurAlmanacByID(int nKey, int nIndex)
        {
            if (g_AugurAlmanac.Count == 0)
            {
                InitTable_AugurAlmanac();
            }

            if (g_AugurAlmanac.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AugurAlmanac[nKey].Count)
                {
                    return g_AugurAlmanac[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the whole g_AugurAlmanac dictionary, not a copy.
        /// </summary>
        public static Dictionary<int, List<Tab_AugurAlmanac>> GetAugurAlmanac()
        {
            if (g_AugurAlmanac.Count == 0)
            {
                InitTable_AugurAlmanac();
            }

            return g_AugurAlmanac;
        }
        #endregion

        #region Tab_AugurEffect
        /// <summary>
        /// Returns the list of Tab_AugurEffect rows under nKey, or null.
        /// </summary>
        public static List<Tab_AugurEffect> GetAugurEffectByID(int nKey)
        {
            if (g_AugurEffect.Count == 0)
            {
                InitTable_AugurEffect();
            }

            if (g_AugurEffect.ContainsKey(nKey))
            {
                return g_AugurEffect[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// With one row under a key, nIndex 0 returns it and nIndex 1 returns null.
        /// </summary>
        public static Tab_AugurEffect GetAugurEffectByID(int nKey, int nIndex)
        {
            if (g_AugurEffect.Count == 0)
            {
                InitTable_AugurEffect();
            }

            if (g_AugurEffect.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AugurEffect[nKey].Count)
                {
                    return g_AugurEffect[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Whole-table getter for g_AugurEffect, loading on first use if empty.
        /// </summary>
        public static Dictionary<int, List<Tab_AugurEffect>> GetAugurEffect()
        {
            if (g_AugurEffect.Count == 0)
            {
                InitTable_AugurEffect();
            }

            return g_AugurEffect;
        }
        #endregion

        #region Tab_AugurShareLuck
        /// <summary>
        /// Key lookup into g_AugurShareLuck after ensuring the table has been loaded.
        /// </summary>
        public static List<Tab_AugurShareLuck> GetAugurShareLuckByID(int nKey)
        {
            if (g_AugurShareLuck.Count == 0)
            {
                InitTable_AugurShareLuck();
            }

            if (g_AugurShareLuck.ContainsKey(nKey))
            {
                return g_AugurShareLuck[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns a single row from the key's list, guarded against negative and too-large
        /// indexes.
        /// </summary>
        public static Tab_AugurShareLuck GetAugurShareLuckByID(int nKey, int nIndex)
        {
            if (g_AugurShareLuck.Count == 0)
            {
                InitTable_AugurShareLuck();
            }

            if (g_AugurShareLuck.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AugurShareLuck[nKey].Count)
                {
                    return g_AugurShareLuck[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns g_AugurShareLuck itself, the same object the keyed getters read.
        /// </summary>
        public static Dictionary<int, List<Tab_AugurShareLuck>> GetAugurShareLuck()
        {
            if (g_AugurShareLuck.Count == 0)
            {
                InitTable_AugurShareLuck();
            }

            return g_AugurShareLuck;
        }
        #endregion

        #region Tab_AvatarBinding
        /// <summary>
        /// Returns the g_AvatarBinding rows for nKey, or null if the key is not present.
        /// </summary>
        public static List<Tab_AvatarBinding> GetAvatarBindingByID(int nKey)
        {
            if (g_AvatarBinding.Count == 0)
            {
                InitTable_AvatarBinding();
            }

            if (g_AvatarBinding.ContainsKey(nKey))
            {
                return g_AvatarBinding[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Positional lookup within one key's rows. Index 0 is the first row stored under that key.
        /// </summary>
        public static Tab_AvatarBinding GetAvatarBindingByID(int nKey, int nIndex)
        {
            if (g_AvatarBinding.Count == 0)
            {
                InitTable_AvatarBinding();
            }

            if (g_AvatarBinding.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AvatarBinding[nKey].Count)
                {
                    return g_AvatarBinding[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the entire g_AvatarBinding dictionary after the empty check.
        /// </summary>
        public static Dictionary<int, List<Tab_AvatarBinding>> GetAvatarBinding()
        {
            if (g_AvatarBinding.Count == 0)
            {
                InitTable_AvatarBinding();
            }

            return g_AvatarBinding;
        }
        #endregion

        #region Tab_AvatarModel
        /// <summary>
        /// Loads g_AvatarModel on demand, then returns the row list for nKey, or null.
        /// </summary>
        public static List<Tab_AvatarModel> GetAvatarModelByID(int nKey)
        {
            if (g_AvatarModel.Count == 0)
            {
                InitTable_AvatarModel();
            }

            if (g_AvatarModel.ContainsKey(nKey))
            {
                return g_AvatarModel[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// For a key with eight rows, nIndex 7 is the last valid position and nIndex 8 returns
        /// null.
        /// </summary>
        public static Tab_AvatarModel GetAvatarModelByID(int nKey, int nIndex)
        {
            if (g_AvatarModel.Count == 0)
            {
                InitTable_AvatarModel();
            }

            if (g_AvatarModel.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AvatarModel[nKey].Count)
                {
                    return g_AvatarModel[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the full g_AvatarModel table as the shared static instance.
        /// </summary>
        public static Dictionary<int, List<Tab_AvatarModel>> GetAvatarModel()
        {
            if (g_AvatarModel.Count == 0)
            {
                InitTable_AvatarModel();
            }

            return g_AvatarModel;
        }
        #endregion

        #region Tab_AwakenMatCopyScene
        /// <summary>
        /// Returns the rows stored under nKey in g_AwakenMatCopyScene; absent keys give null.
        /// </summary>
        public static List<Tab_AwakenMatCopyScene> GetAwakenMatCopySceneByID(int nKey)
        {
            if (g_AwakenMatCopyScene.Count == 0)
            {
                InitTable_AwakenMatCopyScene();
            }

            if (g_AwakenMatCopyScene.ContainsKey(nKey))
            {
                return g_AwakenMatCopyScene[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Two checks run in order, key presence and then index range, and either failing returns
        /// null.
        /// </summary>
        public static Tab_AwakenMatCopyScene GetAwakenMatCopySceneByID(int nKey, int nIndex)
        {
            if (g_AwakenMatCopyScene.Count == 0)
            {
                InitTable_AwakenMatCopyScene();
            }

            if (g_AwakenMatCopyScene.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AwakenMatCopyScene[nKey].Count)
                {
                    return g_AwakenMatCopyScene[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the whole g_AwakenMatCopyScene dictionary, loading it first when it is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_AwakenMatCopyScene>> GetAwakenMatCopyScene()
        {
            if (g_AwakenMatCopyScene.Count == 0)
            {
                InitTable_AwakenMatCopyScene();
            }

            return g_AwakenMatCopyScene;
        }
        #endregion

        #region Tab_AwardExtra
        /// <summary>
        /// Key lookup into g_AwardExtra, calling InitTable_AwardExtra first if nothing has been
        /// loaded.
        /// </summary>
        public static List<Tab_AwardExtra> GetAwardExtraByID(int nKey)
        {
            if (g_AwardExtra.Count == 0)
            {
                InitTable_AwardExtra();
            }

            if (g_AwardExtra.ContainsKey(nKey))
            {
                return g_AwardExtra[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns one Tab_AwardExtra row by key and position, or null when either is out of range.
        /// </summary>
        public static Tab_AwardExtra GetAwardExtraByID(int nKey, int nIndex)
        {
            if (g_AwardExtra.Count == 0)
            {
                InitTable_AwardExtra();
            }

            if (g_AwardExtra.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AwardExtra[nKey].Count)
                {
                    return g_AwardExtra[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the shared g_AwardExtra instance; writes through it are seen by all later
        /// lookups.
        /// </summary>
        public static Dictionary<int, List<Tab_AwardExtra>> GetAwardExtra()
        {
            if (g_AwardExtra.Count == 0)
            {
                InitTable_AwardExtra();
            }

            return g_AwardExtra;
        }
        #endregion

        #region Tab_AwardExtraOpen
        /// <summary>
        /// Returns the g_AwardExtraOpen row list for nKey, or null.
        /// </summary>
        public static List<Tab_AwardExtraOpen> GetAwardExtraOpenByID(int nKey)
        {
            if (g_AwardExtraOpen.Count == 0)
            {
                InitTable_AwardExtraOpen();
            }

            if (g_AwardExtraOpen.ContainsKey(nKey))
            {
                return g_AwardExtraOpen[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// With two rows under a key, nIndex 1 returns the second and nIndex 2 returns null.
        /// </summary>
        public static Tab_AwardExtraOpen GetAwardExtraOpenByID(int nKey, int nIndex)
        {
            if (g_AwardExtraOpen.Count == 0)
            {
                InitTable_AwardExtraOpen();
            }

            if (g_AwardExtraOpen.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AwardExtraOpen[nKey].Count)
                {
                    return g_AwardExtraOpen[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the entire g_AwardExtraOpen table after the lazy-load check.
        /// </summary>
        public static Dictionary<int, List<Tab_AwardExtraOpen>> GetAwardExtraOpen()
        {
            if (g_AwardExtraOpen.Count == 0)
            {
                InitTable_AwardExtraOpen();
            }

            return g_AwardExtraOpen;
        }
        #endregion

        #region Tab_AwardExtraRule
        /// <summary>
        /// Loads g_AwardExtraRule when it is empty and returns the list for nKey, or null.
        /// </summary>
        public static List<Tab_AwardExtraRule> GetAwardExtraRuleByID(int nKey)
        {
            if (g_AwardExtraRule.Count == 0)
            {
                InitTable_AwardExtraRule();
            }

            if (g_AwardExtraRule.ContainsKey(nKey))
            {
                return g_AwardExtraRule[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns a single row selected by position inside the key's list, with null for an index
        /// outside 0 to Count - 1.
        /// </summary>
        public static Tab_AwardExtraRule GetAwardExtraRuleByID(int nKey, int nIndex)
        {
            if (g_AwardExtraRule.Count == 0)
            {
                InitTable_AwardExtraRule();
            }

            if (g_AwardExtraRule.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_AwardExtraRule[nKey].Count)
                {
                    return g_AwardExtraRule[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the whole g_AwardExtraRule dictionary, not a copy.
        /// </summary>
        public static Dictionary<int, List<Tab_AwardExtraRule>> GetAwardExtraRule()
        {
            if (g_AwardExtraRule.Count == 0)
            {
                InitTable_AwardExtraRule();
            }

            return g_AwardExtraRule;
        }
        #endregion

        #region Tab_Battle
        /// <summary>
        /// Returns the Tab_Battle rows under nKey, or null when the key does not exist.
        /// </summary>
        public static List<Tab_Battle> GetBattleByID(int nKey)
        {
            if (g_Battle.Count == 0)
            {
                InitTable_Battle();
            }

            if (g_Battle.ContainsKey(nKey))
            {
                return g_Battle[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns one Tab_Battle row by key and index. Passing -1 returns null rather than
        /// throwing.
        /// </summary>
        public static Tab_Battle GetBattleByID(int nKey, int nIndex)
        {
            if (g_Battle.Count == 0)
            {
                InitTable_Battle();
            }

            if (g_Battle.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_Battle[nKey].Count)
                {
                    return g_Battle[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the full g_Battle table, loading it first if it is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_Battle>> GetBattle()
        {
            if (g_Battle.Count == 0)
            {
                InitTable_Battle();
            }

            return g_Battle;
        }
        #endregion

        #region Tab_BattleAttr
        /// <summary>
        /// Key lookup into g_BattleAttr after the empty check triggers loading when needed.
        /// </summary>
        public static List<Tab_BattleAttr> GetBattleAttrByID(int nKey)
        {
            if (g_BattleAttr.Count == 0)
            {
                InitTable_BattleAttr();
            }

            if (g_BattleAttr.ContainsKey(nKey))
            {
                return g_BattleAttr[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// With three rows under a key, nIndex 2 returns the last row and nIndex 3 returns null.
        /// </summary>
        public static Tab_BattleAttr GetBattleAttrByID(int nKey, int nIndex)
        {
            if (g_BattleAttr.Count == 0)
            {
                InitTable_BattleAttr();
            }

            if (g_BattleAttr.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_BattleAttr[nKey].Count)
                {
                    return g_BattleAttr[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the shared g_BattleAttr dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_BattleAttr>> GetBattleAttr()
        {
            if (g_BattleAttr.Count == 0)
            {
                InitTable_BattleAttr();
            }

            return g_BattleAttr;
        }
        #endregion

        #region Tab_BattleBubbleCard
        /// <summary>
        /// Returns the g_BattleBubbleCard row list for nKey, or null when the key is absent.
        /// </summary>
        public static List<Tab_BattleBubbleCard> GetBattleBubbleCardByID(int nKey)
        {
            if (g_BattleBubbleCard.Count == 0)
            {
                InitTable_BattleBubbleCard();
            }

            if (g_BattleBubbleCard.ContainsKey(nKey))
            {
                return g_BattleBubbleCard[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns one row by key and position, with null on a missing key or a bad index.
        /// </summary>
        public static Tab_BattleBubbleCard GetBattleBubbleCardByID(int nKey, int nIndex)
        {
            if (g_BattleBubbleCard.Count == 0)
            {
                InitTable_BattleBubbleCard();
            }

            if (g_BattleBubbleCard.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_BattleBubbleCard[nKey].Count)
                {
                    return g_BattleBubbleCard[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the whole g_BattleBubbleCard dictionary after ensuring a load attempt.
        /// </summary>
        public static Dictionary<int, List<Tab_BattleBubbleCard>> GetBattleBubbleCard()
        {
            if (g_BattleBubbleCard.Count == 0)
            {
                InitTable_BattleBubbleCard();
            }

            return g_BattleBubbleCard;
        }
        #endregion

        #region Tab_BattleCutscene
        /// <summary>
        /// Loads g_BattleCutscene on demand and returns the rows stored under nKey, or null.
        /// </summary>
        public static List<Tab_BattleCutscene> GetBattleCutsceneByID(int nKey)
        {
            if (g_BattleCutscene.Count == 0)
            {
                InitTable_BattleCutscene();
            }

            if (g_BattleCutscene.ContainsKey(nKey))
            {
                return g_BattleCutscene[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Indexed lookup that only touches the list after confirming the key exists.
        /// </summary>
        public static Tab_BattleCutscene GetBattleCutsceneByID(int nKey, int nIndex)
        {
            if (g_BattleCutscene.Count == 0)
            {
                InitTable_BattleCutscene();
            }

            if (g_BattleCutscene.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_BattleCutscene[nKey].Count)
                {
                    return g_BattleCutscene[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the full g_BattleCutscene table as the static instance itself.
        /// </summary>
        public static Dictionary<int, List<Tab_BattleCutscene>> GetBattleCutscene()
        {
            if (g_BattleCutscene.Count == 0)
            {
                InitTable_BattleCutscene();
            }

            return g_BattleCutscene;
        }
        #endregion

        #region Tab_BattleDamage2Gold
        /// <summary>
        /// Returns the rows for nKey from g_BattleDamage2Gold, or null.
        /// </summary>
        public static List<Tab_BattleDamage2Gold> GetBattleDamage2GoldByID(int nKey)
        {
            if (g_BattleDamage2Gold.Count == 0)
            {
                InitTable_BattleDamage2Gold();
            }

            if (g_BattleDamage2Gold.ContainsKey(nKey))
            {
                return g_BattleDamage2Gold[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns a single row by key and index. For a key with four rows, nIndex 0 to 3 are
        /// valid.
        /// </summary>
        public static Tab_BattleDamage2Gold GetBattleDamage2GoldByID(int nKey, int nIndex)
        {
            if (g_BattleDamage2Gold.Count == 0)
            {
                InitTable_BattleDamage2Gold();
            }

            if (g_BattleDamage2Gold.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_BattleDamage2Gold[nKey].Count)
                {
                    return g_BattleDamage2Gold[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the entire g_BattleDamage2Gold dictionary, loading it first when it is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_BattleDamage2Gold>> GetBattleDamage2Gold()
        {
            if (g_BattleDamage2Gold.Count == 0)
            {
                InitTable_BattleDamage2Gold();
            }

            return g_BattleDamage2Gold;
        }
        #endregion

        #region Tab_BattleDropItem
        /// <summary>
        /// Key lookup into g_BattleDropItem, preceded by a lazy load when the table is empty.
        /// </summary>
        public static List<Tab_BattleDropItem> GetBattleDropItemByID(int nKey)
        {
            if (g_BattleDropItem.Count == 0)
            {
                InitTable_BattleDropItem();
            }

            if (g_BattleDropItem.ContainsKey(nKey))
            {
                return g_BattleDropItem[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns one Tab_BattleDropItem row, or null when the key is missing or nIndex falls
        /// outside the list.
        /// </summary>
        public static Tab_BattleDropItem GetBattleDropItemByID(int nKey, int nIndex)
        {
            if (g_BattleDropItem.Count == 0)
            {
                InitTable_BattleDropItem();
            }

            if (g_BattleDropItem.ContainsKey(nKey))
            {
                if (nIndex >= 0 && nIndex < g_BattleDropItem[nKey].Count)
                {
                    return g_BattleDropItem[nKey][nIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the shared g_BattleDropItem dictionary, not a copy.
        /// </summary>
        public static Dictionary<int, List<Tab_BattleDropItem>> GetBattleDropItem()
        {
            if (g_BattleDropItem.Count == 0)
            {
                InitTable_BattleDropItem();
            }

            return g_BattleDropItem;
        }
        #endregion

        #region Tab_BattleFailGo
        /// <summary>
        /// Returns the rows under nKey in g_BattleFailGo, loading the table first if it is empty,
        /// or null for an unknown key.
        /// </summary>
        public static List<Tab_BattleFailGo> GetBattleFailGoByID(int nKey)
        {
            // Loading happens here on the first call if neither getter in this region has already
            // triggered InitTable_BattleFailGo.
            if (g_BattleFailGo.Count == 0)
            {
                InitTable_BattleFailGo();
            }

            if (g_BattleFailGo.ContainsKey(nKey))
            {
                return g_BattleFailGo[nKey];                
            }  
            
            return null;
        }

        /// <summary>
        /// Returns one Tab_BattleFailGo row by key and position. With two rows under a key, nIndex
        /// 0 and 1 return them and any other value returns null.
        /// </summary>
        public static Tab_BattleFailGo GetBattleFailGoByID(int nKey, int nIndex)
        {
            if (g_BattleFailGo.Count == 0)
            {
                InitTable_BattleFailGo();
            }

            if (g_BattleFailGo.ContainsKey(nKey))
            {
                // The range test keeps a negative nIndex, or one at or past Count, from reaching
                // the list indexer and throwing.
                if (nIndex >= 0 && nIndex < g_BattleFailGo[nKey].Count)
                {
                    return g_BattleFailGo[nKey][nIndex];
                }
            }

            // Shared fall-through for both failure cases, an absent key and an out-of-range index.
            return null;
        }
        #endregion
    }
}
