public enum OpenBoxEffect
{
    Normal = 0,
    Rank = 1,
}
