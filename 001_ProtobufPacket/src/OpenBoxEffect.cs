/// <summary>
/// The opened box whose effect starts the daily sign's flying effect, as the type that
/// UIDelegate.OnDailySignPlayEffect takes (UIDailySign.DailySignAwardType).
/// </summary>
public class OpenBoxEffect
{
    public const int Rank = (int)UIDailySign.DailySignAwardType.DailySignBoxItem;
}
