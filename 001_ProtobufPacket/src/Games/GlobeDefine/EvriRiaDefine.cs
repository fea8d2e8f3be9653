/*
 * Numbers InternationType members from CN at 0 and PreSaleType modes, with -1 as Invalid.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
    public enum InternationType
    {
	    CN = 0,
        TW,
        HK,
        KO,
        VN,
        XM,
    }
    public enum PreSaleType
    {
        Invalid = -1,
        Week = 0,
        Date,
    }
}
