namespace GCloud
{
    /// <summary>
    /// The pay service's extension that IPayService.GetExtendService hands out.
    /// </summary>
    public interface IExtendPayServiceBase
    {
    }
}
