/// <summary>
/// Invitation kinds numbered 0 to 4, DrawCard first and ShareEmojShop last.
/// </summary>
public enum EInviteType
{
    DrawCard = 0,
    Team,
    MonsterFish,
    Recall,
    ShareEmojShop,
}
