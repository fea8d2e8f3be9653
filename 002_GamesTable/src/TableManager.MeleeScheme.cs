/*
 * Keeps the melee scheme table in a static dictionary that is loaded on first use and looked up by
 * key and list position.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    public partial class TableManager
    {
        private static Dictionary<int, List<Tab_MeleeScheme>> g_MeleeScheme = new Dictionary<int, List<Tab_MeleeScheme>>();

        public static bool InitTable_MeleeScheme()
        {
            g_MeleeScheme.Clear();
            return Tab_MeleeScheme.LoadTable(g_MeleeScheme);
        }

        public static Tab_MeleeScheme GetMeleeSchemeByID(int nKey, int nIndex)
        {
            // An empty table triggers a reload on every call.
            if (g_MeleeScheme.Count == 0)
            {
                InitTable_MeleeScheme();
            }
            // Returns null for an unknown key or an out-of-range index.
            if (g_MeleeScheme.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_MeleeScheme[nKey].Count)
            {
                return g_MeleeScheme[nKey][nIndex];
            }
            return null;
        }
    }
}
