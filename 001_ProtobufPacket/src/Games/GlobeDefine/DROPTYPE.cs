namespace Games.GlobeDefine
{
    // the drop types that the results window tells apart, as a drop's droptype (DROPITEMTYPE) has them
    public enum DROPTYPE
    {
        CARD = 2,
        QUARTZ = 4,
    }
}
