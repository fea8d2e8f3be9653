/// <summary>
/// Appearance kinds; HangPiece is the only one, with the value 0.
/// </summary>
public enum AppearanceType
{
    HangPiece = 0,
}
