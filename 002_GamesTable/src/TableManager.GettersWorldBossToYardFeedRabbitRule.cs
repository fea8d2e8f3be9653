/*
 * Serves rows from five cached config tables. Each table is a static dictionary that maps an
 * integer key to the list of rows sharing that key. Every getter first checks whether its
 * dictionary is empty and, if so, calls the matching InitTable_ method to fill it, so the first
 * lookup loads the table and later ones read the cache. Lookups return null instead of throwing
 * when a key or index is absent. The whole-table getters hand out the shared dictionary itself.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using System;
    using System.Linq;

    public partial class TableManager
    {
        #region WorldBoss
        /// <summary>
        /// Finds one row by key and by position in that key's list. The index must satisfy 0 &lt;=
        /// nIndex &lt; Count: for a key with three rows, indexes 0 to 2 return rows, while 3 or -1
        /// return null.
        /// </summary>
        public static Tab_WorldBoss GetWorldBossByID(int nKey, int nIndex)
        {
            // An empty dictionary is read as "not yet loaded", so a table that loads with no rows
            // is reloaded on every call.
            if (g_WorldBoss.Count == 0)
            {
                InitTable_WorldBoss();
            }
            // Checking ContainsKey before indexing keeps an unknown key from throwing
            // KeyNotFoundException; the bounds test keeps a bad index from throwing
            // ArgumentOutOfRangeException.
            if (g_WorldBoss.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_WorldBoss[nKey].Count)
            {
                return g_WorldBoss[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the cached dictionary by reference, so any change a caller makes to it or its
        /// lists is seen by every later lookup.
        /// </summary>
        public static Dictionary<int, List<Tab_WorldBoss>> GetWorldBoss()
        {
            if (g_WorldBoss.Count == 0)
            {
                InitTable_WorldBoss();
            }
            return g_WorldBoss;
        }
        #endregion

        #region WorldBossDifficulty
        /// <summary>
        /// Returns the key's whole list, or null when the key is absent, so callers must check for
        /// null before iterating.
        /// </summary>
        public static List<Tab_WorldBossDifficulty> GetWorldBossDifficultyByID(int nKey)
        {
            if (g_WorldBossDifficulty.Count == 0)
            {
                InitTable_WorldBossDifficulty();
            }
            if (g_WorldBossDifficulty.ContainsKey(nKey))
            {
                return g_WorldBossDifficulty[nKey];
            }
            return null;
        }
        /// <summary>
        /// A missing key and an out-of-range index both give null, so the result alone doesn't tell
        /// the two cases apart.
        /// </summary>
        public static Tab_WorldBossDifficulty GetWorldBossDifficultyByID(int nKey, int nIndex)
        {
            if (g_WorldBossDifficulty.Count == 0)
            {
                InitTable_WorldBossDifficulty();
            }
            if (g_WorldBossDifficulty.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_WorldBossDifficulty[nKey].Count)
            {
                return g_WorldBossDifficulty[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Same shared reference as the other whole-table getters: callers should treat it as
        /// read-only.
        /// </summary>
        public static Dictionary<int, List<Tab_WorldBossDifficulty>> GetWorldBossDifficulty()
        {
            if (g_WorldBossDifficulty.Count == 0)
            {
                InitTable_WorldBossDifficulty();
            }
            return g_WorldBossDifficulty;
        }
        #endregion

        #region WorldBossFamily
        /// <summary>
        /// Returns the list for the key, or null if the key is absent. Once the table is loaded,
        /// the first check is skipped.
        /// </summary>
        public static List<Tab_WorldBossFamily> GetWorldBossFamilyByID(int nKey)
        {
            if (g_WorldBossFamily.Count == 0)
            {
                InitTable_WorldBossFamily();
            }
            if (g_WorldBossFamily.ContainsKey(nKey))
            {
                return g_WorldBossFamily[nKey];
            }
            return null;
        }
        /// <summary>
        /// Row lookup by key and zero-based position, with the same bounds rule as the WorldBoss
        /// lookup.
        /// </summary>
        public static Tab_WorldBossFamily GetWorldBossFamilyByID(int nKey, int nIndex)
        {
            if (g_WorldBossFamily.Count == 0)
            {
                InitTable_WorldBossFamily();
            }
            if (g_WorldBossFamily.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_WorldBossFamily[nKey].Count)
            {
                return g_WorldBossFamily[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_WorldBossFamily>> GetWorldBossFamily()
        {
            if (g_WorldBossFamily.Count == 0)
            {
                InitTable_WorldBossFamily();
            }
            return g_WorldBossFamily;
        }
        #endregion

        #region WorldBossLevel
        /// <summary>
        /// Key lookup follows the same load-then-check order: loading first means ContainsKey sees
        /// the filled table.
        /// </summary>
        public static List<Tab_WorldBossLevel> GetWorldBossLevelByID(int nKey)
        {
            if (g_WorldBossLevel.Count == 0)
            {
                InitTable_WorldBossLevel();
            }
            if (g_WorldBossLevel.ContainsKey(nKey))
            {
                return g_WorldBossLevel[nKey];
            }
            return null;
        }
        public static Tab_WorldBossLevel GetWorldBossLevelByID(int nKey, int nIndex)
        {
            if (g_WorldBossLevel.Count == 0)
            {
                InitTable_WorldBossLevel();
            }
            if (g_WorldBossLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_WorldBossLevel[nKey].Count)
            {
                return g_WorldBossLevel[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_WorldBossLevel>> GetWorldBossLevel()
        {
            if (g_WorldBossLevel.Count == 0)
            {
                InitTable_WorldBossLevel();
            }
            return g_WorldBossLevel;
        }
        #endregion

        #region YardFeedRabbitRule
        /// <summary>
        /// Returns every rule row stored under the key, or null when there are none.
        /// </summary>
        public static List<Tab_YardFeedRabbitRule> GetYardFeedRabbitRuleByID(int nKey)
        {
            if (g_YardFeedRabbitRule.Count == 0)
            {
                InitTable_YardFeedRabbitRule();
            }
            if (g_YardFeedRabbitRule.ContainsKey(nKey))
            {
                return g_YardFeedRabbitRule[nKey];
            }
            return null;
        }
        /// <summary>
        /// A negative nIndex is rejected by the bounds test and gives null, not an exception.
        /// </summary>
        public static Tab_YardFeedRabbitRule GetYardFeedRabbitRuleByID(int nKey, int nIndex)
        {
            if (g_YardFeedRabbitRule.Count == 0)
            {
                InitTable_YardFeedRabbitRule();
            }
            if (g_YardFeedRabbitRule.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_YardFeedRabbitRule[nKey].Count)
            {
                return g_YardFeedRabbitRule[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the live rule dictionary, loading it first if it is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_YardFeedRabbitRule>> GetYardFeedRabbitRule()
        {
            if (g_YardFeedRabbitRule.Count == 0)
            {
                InitTable_YardFeedRabbitRule();
            }
            return g_YardFeedRabbitRule;
        }
        #endregion


    }
}
