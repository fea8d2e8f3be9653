// Stand-in for the GCloud SDK's IExtendPayServiceBase: empty, as its callers only name it.
namespace GCloud
{
    /// <summary>
    /// The pay service's extension that IPayService.GetExtendService hands out.
    /// </summary>
    public interface IExtendPayServiceBase
    {
    }
}
