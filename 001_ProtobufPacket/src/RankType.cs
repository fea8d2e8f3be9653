public enum RankType
{
    RANK_ARENA = 1,
}
