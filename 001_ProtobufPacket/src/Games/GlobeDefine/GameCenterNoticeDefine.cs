namespace Games.GlobeDefine
{
    /// <summary>
    /// Dictionary ids of the centre notices (Utils.CenterNotice).
    /// </summary>
    public static class GameCenterNoticeDefine
    {
        /// <summary>
        /// No augur draws are left today.
        /// </summary>
        public const int AugurNoTimes = 7463;
    }
}
