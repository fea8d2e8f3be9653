/// <summary>
/// Environment values with day as 0 and night as 1.
/// </summary>
public enum ENUM_ENVIRONMENT_TYPE
{
    ENUM_ED_Day = 0,
    ENUM_ED_Night,
}
