/*
 * The first AddTimer creates one object that survives scene loads, and its Update drives every
 * timer, which lives in a static dictionary keyed by id. Each Update first collects the due
 * timers, then fires them, so callbacks may add or delete timers mid-pass. Time is read from
 * realtimeSinceStartup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Millisecond timers: each fires once after its delay, then every interval while the interval is
/// above 0, until DelTimer takes it away. Ids start at 1, so 0 means no timer.
/// </summary>
public class GameTimer : MonoBehaviour
{
    private class TimerItem
    {
        public uint m_Id;
        public double m_NextTime;
        public long m_Interval;
        public Action m_Callback;
    }

    private static GameTimer s_Instance;
    private static uint s_NextId = 0;
    private static readonly Dictionary<uint, TimerItem> s_Timers = new Dictionary<uint, TimerItem>();

    private static double NowMs
    {
        // Real time since startup, so timers keep running when timeScale is 0 and do not depend on
        // frame count.
        get { return Time.realtimeSinceStartup * 1000.0; }
    }

    public static uint AddTimer(long delay, long interval, Action callback)
    {
        if (callback == null)
        {
            return 0;
        }
        if (s_Instance == null)
        {
            GameObject obj = new GameObject("GameTimer");
            DontDestroyOnLoad(obj);
            s_Instance = obj.AddComponent<GameTimer>();
        }
        TimerItem item = new TimerItem();
        item.m_Id = ++s_NextId;
        // Example: delay 500 with now at 2000 ms fires at the first Update at or after 2500 ms.
        item.m_NextTime = NowMs + delay;
        item.m_Interval = interval;
        item.m_Callback = callback;
        s_Timers[item.m_Id] = item;
        return item.m_Id;
    }

    public static uint AddTimer<T>(long delay, long interval, Action<T> callback, T param)
    {
        if (callback == null)
        {
            return 0;
        }
        // The lambda captures param, so the value given here is passed on every firing.
        return AddTimer(delay, interval, () => callback(param));
    }

    public static void DelTimer(uint id)
    {
        // An unknown or already removed id is ignored.
        s_Timers.Remove(id);
    }

    void Update()
    {
        double now = NowMs;
        // Due timers are gathered first, because changing the dictionary while enumerating it
        // throws, and a callback may add or delete timers.
        List<TimerItem> due = new List<TimerItem>();
        foreach (TimerItem item in s_Timers.Values)
        {
            if (item.m_NextTime <= now)
            {
                due.Add(item);
            }
        }
        foreach (TimerItem item in due)
        {
            // A callback may have removed this timer or another due one.
            if (!s_Timers.ContainsKey(item.m_Id))
            {
                continue;
            }
            if (item.m_Interval > 0)
            {
                // Counted from this Update, not the old due time: due 1000, interval 100, Update
                // at 1030 gives 1130, so at most one firing per Update.
                item.m_NextTime = now + item.m_Interval;
            }
            else
            {
                s_Timers.Remove(item.m_Id);
            }
            // Rescheduling or removal happens before the call, so a callback that deletes its own
            // id stops a repeating timer.
            item.m_Callback();
        }
    }
}
