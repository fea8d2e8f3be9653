/*
 * Scales a base attribute by percentages in units of 1/10000, floored: base 1000, percent 500, add
 * 50, final 1000 give 1210.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;
using GCGame;
using Games.Item;
using GCGame.Table;

namespace Games.GlobeDefine
{
    public class AttrTool
    {
        public static int GetAttrValue(int nBase,int nPercent,int nAdd = 0,int nFinal = 0)
        {
            return Mathf.FloorToInt((nBase*(nPercent+10000f)/10000f+nAdd)*(nFinal+10000f)/10000f);
        }
    }
}
