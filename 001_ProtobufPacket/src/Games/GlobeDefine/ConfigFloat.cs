namespace Games.GlobeDefine
{
    /// <summary>
    /// Float settings of the game; UploadImageManager imports the name and reads none of them.
    /// </summary>
    public static class ConfigFloat
    {
    }
}
