// Stand-in for the GCloud SDK's PufferConfig: empty, as its callers only name it.
namespace GCloud.Puffer
{
    /// <summary>
    /// The settings that IPuffer.InitResManager starts the resource manager with.
    /// </summary>
    public class PufferConfig
    {
    }
}
