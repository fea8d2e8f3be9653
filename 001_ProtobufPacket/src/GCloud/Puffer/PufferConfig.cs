namespace GCloud.Puffer
{
    /// <summary>
    /// The settings that IPuffer.InitResManager starts the resource manager with.
    /// </summary>
    public class PufferConfig
    {
    }
}
