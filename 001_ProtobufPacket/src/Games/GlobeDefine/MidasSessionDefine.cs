namespace Games.GlobeDefine
{
    /// <summary>
    /// Login platforms (LoginRet.platform) that a Midas pay session is built for; the numbers are
    /// those of PlatformHelper's Midas session (2, 1 and 5).
    /// </summary>
    public enum PLATFORM
    {
        WECHAT = 2,
        WEGAME = 1,
        PLATFORM_TYPE_TX_LIGHT = 5,
    }

    /// <summary>
    /// Token types (LoginRet.GetTokenByType) of the Midas session key of each PLATFORM.
    /// </summary>
    public enum TOKEN
    {
        MSDK_TOKEN_WX_ACCESS = 2,
        MSDK_TOKEN_WGPLATFORM = 3,
        MSDK_TOKEN_LBS = 6,
    }
}
