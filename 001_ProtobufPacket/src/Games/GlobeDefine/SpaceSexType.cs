namespace Games.GlobeDefine
{
    /// <summary>
    /// Secret is 0, so a zero value falls back to hiding the player's sex.
    /// </summary>
    public enum SpaceSexType
    {
        Invalid = -1,

        /// <summary>
        /// 保密
        /// </summary>
        Secret = 0,

        /// <summary>
        /// 男
        /// </summary>
        Male = 1,

        /// <summary>
        /// 女
        /// </summary>
        Female = 2,
    }
}
