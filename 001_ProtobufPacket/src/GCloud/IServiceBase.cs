// Stand-in for the GCloud SDK's IServiceBase: empty, as its callers only name it.
namespace GCloud
{
    /// <summary>
    /// What every GCloud service (account, network, pay) is, so the services can be kept and looked up together.
    /// </summary>
    public interface IServiceBase
    {
    }
}
