/// <summary>
/// Battle outcomes, numbered from 0: none, win, lose, then Result_wipeOut.
/// </summary>
public enum BattleResultType
{
    Result_None = 0,
    Result_Win,
    Result_Lose,
    Result_wipeOut,
}
