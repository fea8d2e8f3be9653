/// <summary>
/// The opened box whose effect starts the daily sign's flying effect, as the type that
/// UIDelegate.OnDailySignPlayEffect takes (UIDailySign.DailySignAwardType.DailySignBoxItem).
/// </summary>
public class OpenBoxEffect
{
    public const int Rank = 0;
}
