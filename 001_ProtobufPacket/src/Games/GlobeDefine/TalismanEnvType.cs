namespace Games.GlobeDefine
{
    /// <summary>
    //法宝的环境类型
    /// </summary>
    public enum TalismanEnvType
    {
        /// <summary>
        /// Day is 0 and Night 1; Balance follows as 2.
        /// </summary>
        Day = 0,
        Night,
        /// <summary>
        //中立
        /// </summary>        
        Balance,
    }
}
