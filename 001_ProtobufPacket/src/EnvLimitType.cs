public enum EnvLimitType
{
    None = 0,
    Day,
    Night,
}
