public static class Evnriomentinfo
{
    public static class ThisType
    {
        // the human world, the day environment
        public const int RENJIE_TYPE = (int)Games.GlobeDefine.SCENE_ENVIRONMENT_TYPE.DAY;
    }
}
