/// <summary>
/// Ways an augur can expire, numbered from 0: Time, Count, Period, Amount, Today.
/// </summary>
public enum AugurExpireType
{
    Time = 0,
    Count,
    Period,
    Amount,
    Today,
}
