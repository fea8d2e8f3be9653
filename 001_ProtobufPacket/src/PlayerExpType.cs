/// <summary>
/// Player experience is -1 and card experience is -2, both negative.
/// </summary>
public enum PlayerExpType
{
    PlayerExp = -1,
    CardExp = -2,
}
