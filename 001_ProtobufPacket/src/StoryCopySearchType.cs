/// <summary>
/// One story copy search kind, AutoSearch, which is the default 0.
/// </summary>
public enum StoryCopySearchType
{
    AutoSearch,
}
