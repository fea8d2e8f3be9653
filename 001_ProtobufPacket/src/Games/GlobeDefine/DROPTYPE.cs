namespace Games.GlobeDefine
{
    public enum DROPTYPE
    {
        CARD = 0,
        QUARTZ,
    }
}
