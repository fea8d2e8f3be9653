/// <summary>
/// Holds the limit of five cards in a battle.
/// </summary>
public class GameDefine_Globe
{
    public const int BATTLE_CARD_MAX_NUM = 5;
}
