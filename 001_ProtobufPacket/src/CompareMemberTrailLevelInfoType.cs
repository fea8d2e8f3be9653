/// <summary>
/// Two values: CountHitValue is 0 and MaxHitValue is 1.
/// </summary>
public enum CompareMemberTrailLevelInfoType
{
    CountHitValue = 0,
    MaxHitValue,
}
