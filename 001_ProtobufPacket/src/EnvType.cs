public enum EnvType
{
    DAY = 0,
    NIGHT,
}
