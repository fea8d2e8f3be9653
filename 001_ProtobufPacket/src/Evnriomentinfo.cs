public static class Evnriomentinfo
{
    public static class ThisType
    {
        public const int RENJIE_TYPE = 0;
    }
}
