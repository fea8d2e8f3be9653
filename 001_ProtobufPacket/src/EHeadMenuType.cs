/// <summary>
/// Head menu kinds: Leader is 0 and Member is 1.
/// </summary>
public enum EHeadMenuType
{
    Leader = 0,
    Member,
}
