/// <summary>
/// Handle of a request whose answer comes back later through a callback.
/// </summary>
public interface IAsyncRequest
{
}
