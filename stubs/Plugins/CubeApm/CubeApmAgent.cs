// Stand-in for the APM performance agent: plain, there is no performance service to report the user, quality and finished levels to.
public static class CubeApmAgent
{
    public static void SetUserId(string userId)
    {
    }

    public static void SetQuality(int quality)
    {
    }

    public static void MarkLevelFin()
    {
    }
}
