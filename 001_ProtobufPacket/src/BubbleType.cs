/// <summary>
/// A card's battle bubble: the first five are the columns of the BattleBubbleCard table in
/// order (Utils.GetBubbleText); Talk, Chat and Response are the player's own texts.
/// </summary>
public enum BubbleType
{
    BattleStart = 0,
    UseSkill = 1,
    Die = 2,
    Win = 3,
    Lose = 4,
    Talk = 5,
    Chat = 6,
    Response = 7,
    WinBubble = Win,
    LoseBubble = Lose,
}
