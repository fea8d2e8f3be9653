namespace Games.GlobeDefine
{
    public enum CardClassType
    {
        Token = 0,
    }
}
