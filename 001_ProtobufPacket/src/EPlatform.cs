/// <summary>
/// Platforms: EPlatform_None is 0, EPlatform_WX is 1 and EPlatform_QQ is 2.
/// </summary>
public enum EPlatform
{
    EPlatform_None = 0,
    EPlatform_WX,
    EPlatform_QQ,
}
