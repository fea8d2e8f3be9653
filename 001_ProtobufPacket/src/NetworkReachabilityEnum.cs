/// <summary>
/// The reachability name that the launch scene compares PlatformHelper.GetNetworkState with.
/// </summary>
public static class NetworkReachabilityEnum
{
    public const PlatformHelper.NetworkState NotReachable = PlatformHelper.NetworkState.S_CLOSE;
}
