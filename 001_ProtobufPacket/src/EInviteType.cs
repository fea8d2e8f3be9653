public enum EInviteType
{
    Team = 0,
    DrawCard,
    MonsterFish,
    Recall,
    ShareEmojShop,
}
