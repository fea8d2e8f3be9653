/// <summary>
/// Holds only CardOccupationTypeNone, whose value is zero.
/// </summary>
public enum CardOccupationType
{
    CardOccupationTypeNone = 0,
}
