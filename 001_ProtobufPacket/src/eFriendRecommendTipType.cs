/// <summary>
/// Friend recommendation tip kinds; Icon, value 1, is the only one.
/// </summary>
public enum eFriendRecommendTipType
{
    Icon = 1,
}
