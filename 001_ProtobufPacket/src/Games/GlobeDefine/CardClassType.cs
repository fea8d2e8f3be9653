namespace Games.GlobeDefine
{
    public enum CardClassType
    {
        // a star card (CardClass.Star): star-up material with its own CardGrowthStar row
        Token = 4,
    }
}
