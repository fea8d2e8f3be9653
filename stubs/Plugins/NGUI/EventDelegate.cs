// Stand-in for NGUI's EventDelegate: a small working replacement; lists of callbacks that Execute really calls, one-shot entries removed after their call.
using System.Collections.Generic;

public class EventDelegate
{
    public delegate void Callback();

    private Callback m_callback;
    public bool oneShot;

    public EventDelegate(Callback call)
    {
        m_callback = call;
    }

    public bool isValid { get { return m_callback != null; } }

    public bool Execute()
    {
        if (m_callback == null)
            return false;
        m_callback();
        return true;
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
            return;
        // A callback may add or remove entries, so the list is walked by index.
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            if (del == null)
            {
                list.RemoveAt(i);
                continue;
            }
            del.Execute();
            if (i >= list.Count)
                break;
            if (list[i] != del)
                continue;
            if (del.oneShot)
                list.RemoveAt(i);
            else
                ++i;
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, callback, false);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null)
            return null;
        foreach (EventDelegate del in list)
        {
            if (del != null && del.m_callback == callback)
                return del;
        }
        EventDelegate added = new EventDelegate(callback);
        added.oneShot = oneShot;
        list.Add(added);
        return added;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev)
    {
        if (list == null || ev == null || list.Contains(ev))
            return;
        list.Add(ev);
    }

    public static void Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null)
            return;
        list.Clear();
        list.Add(new EventDelegate(callback));
    }

    public static void Set(List<EventDelegate> list, EventDelegate ev)
    {
        if (list == null)
            return;
        list.Clear();
        if (ev != null)
            list.Add(ev);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null)
            return false;
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] != null && list[i].m_callback == callback)
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }
}
