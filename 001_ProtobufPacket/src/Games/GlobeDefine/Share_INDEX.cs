namespace Games.GlobeDefine
{
    public enum Share_INDEX
    {
        SHARE_INDEX_LUCKEMPERORREADY,
    }
}
