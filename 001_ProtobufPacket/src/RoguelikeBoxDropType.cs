/// <summary>
/// Roguelike box drop kinds: game money 1, equip 2, card 3.
/// </summary>
public enum RoguelikeBoxDropType
{
    GameMoney = 1,
    Equip = 2,
    Card = 3,
}
