/*
 * Looks up the default talisman skin for an environment type by scanning the skin table.
 */
using System;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class TalismanTool
{
    public static int GetEnvDefaultSkin(int nEnvType)
    {
        // Returns the Id of the first entry, in table enumeration order, whose first row has the
        // matching EnvType with GainType 1 and GainParam 1. Returns -1 when no entry matches.
        foreach (var iter in TableManager.GetTalismanSkin())
        {
            var tabs = iter.Value;
            if (tabs == null || tabs.Count < 1)
                continue;
            Tab_TalismanSkin tab = tabs[0];
            if (tab == null)
                continue;
            if (tab.EnvType != nEnvType)
            {
                continue;
            }
            if (tab.GainType == 1 && tab.GainParam == 1)
            {
                return tab.Id;
            }
        }

        return -1;
    }
}
