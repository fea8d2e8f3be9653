/// <summary>
/// Ways to enter the fair: Normal is 0 and NoTicket is 1.
/// </summary>
public enum FairEnterMode
{
    Normal = 0,
    NoTicket,
}
