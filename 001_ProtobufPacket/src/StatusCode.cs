/// <summary>
/// One status code, Success, which is 0 and so the default.
/// </summary>
public enum StatusCode
{
    Success,
}
