using UnityEngine;


namespace Games.GlobeDefine
{		
    /// <summary>
    /// SUCCESS is 0 and every other code is a failure kind.
    /// </summary>
    public enum PRE_UPDATE_CODE
    {
        SUCCESS = 0,  //成功
        NO_PLAT = 1, //无平台
        Net_ERROR = 2, //网络出错
        FAILED = 3, //获取失败
        RES_ERROR = 4, //资源错误
        Unknown = 5, //未知错误
    }
	
}
