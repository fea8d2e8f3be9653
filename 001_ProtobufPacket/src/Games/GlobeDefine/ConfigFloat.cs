namespace Games.GlobeDefine
{
    /// <summary>
    /// Float settings of the game; UploadImageManager names it and reads none yet.
    /// </summary>
    public static class ConfigFloat
    {
    }
}
