// Stand-in for the GCloud directory tree list and access token that two handler delegates carry: plain; no directory or account service answers on this device, so nothing fills them.
namespace GCloud
{
    public class TreeCollection
    {
    }

    public class Token
    {
    }
}
