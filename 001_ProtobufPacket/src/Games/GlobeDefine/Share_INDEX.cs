namespace Games.GlobeDefine
{
    /// <summary>
    /// Bless bag table rows that a share is made from (BlessBagShare.Share_LuckEmperor takes the id).
    /// </summary>
    public static class Share_INDEX
    {
        public const int SHARE_INDEX_LUCKEMPERORREADY = 0;
    }
}
