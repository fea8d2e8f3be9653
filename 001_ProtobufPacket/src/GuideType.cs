/// <summary>
/// Guide kinds; entering the level controller is value zero, the default.
/// </summary>
public enum GuideType
{
    EnterLvController = 0,
}
