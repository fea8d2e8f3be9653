/*
 * Pairs a PRE_UPDATE_CODE result with an error message string.
 */
using UnityEngine;
using GCGame;

namespace Games.GlobeDefine
{
    //检查资源更新
    public class PreUpdateRes
    {
        public PRE_UPDATE_CODE code;
        public string errMsg;
    }
}
