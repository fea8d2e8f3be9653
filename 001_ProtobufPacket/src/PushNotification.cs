// Stand-in for the device's local push notifications: plain, keeps the scheduled messages; nothing is shown.
using System;
using System.Collections.Generic;

public class PushNotification
{
    private static readonly List<KeyValuePair<DateTime, string>> s_Scheduled = new List<KeyValuePair<DateTime, string>>();

    public static void Notify(string message, DateTime date)
    {
        s_Scheduled.Add(new KeyValuePair<DateTime, string>(date, message));
    }

    public static void IosNotificationMessage(string message, DateTime date, int badge)
    {
        Notify(message, date);
    }

    public static void ClearPushNotificationInfo()
    {
        s_Scheduled.Clear();
    }
}
