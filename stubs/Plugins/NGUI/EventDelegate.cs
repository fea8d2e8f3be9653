// Stand-in for NGUI's EventDelegate: a small working replacement; lists of callbacks (or a view's script and method) that Execute really calls, one-shot entries removed after their call.
using System.Collections.Generic;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    // what a view file names: a script's method without parameters, or with one (an object of the view), found when first called
    [UnityEngine.SerializeField] private UnityEngine.MonoBehaviour mTarget;
    [UnityEngine.SerializeField] private string mMethodName;
    [UnityEngine.SerializeField] private UnityEngine.Object mParameter;
    private Callback m_callback;
    private bool m_oneShot;

    public EventDelegate(Callback call)
    {
        m_callback = call;
    }

    public EventDelegate(UnityEngine.MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    private EventDelegate(UnityEngine.MonoBehaviour target, string methodName, UnityEngine.Object parameter) : this(target, methodName)
    {
        mParameter = parameter;
    }

    internal bool Execute()
    {
        if (m_callback == null && mTarget != null && mParameter != null)
        {
            System.Reflection.MethodInfo method = mTarget.GetType().GetMethod(mMethodName, new[] { mParameter.GetType() });
            m_callback = () => method.Invoke(mTarget, new object[] { mParameter });
        }
        if (m_callback == null && mTarget != null)
            m_callback = (Callback)System.Delegate.CreateDelegate(typeof(Callback), mTarget, mTarget.GetType().GetMethod(mMethodName,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null));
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
            if (del.m_oneShot)
                list.RemoveAt(i);
            else
                ++i;
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, callback, false);
    }

    // A one-shot entry is removed after its first call.
    internal static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null)
            return null;
        foreach (EventDelegate del in list)
        {
            if (del != null && del.m_callback == callback)
                return del;
        }
        EventDelegate added = new EventDelegate(callback);
        added.m_oneShot = oneShot;
        list.Add(added);
        return added;
    }

    internal static void Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null)
            return;
        list.Clear();
        list.Add(new EventDelegate(callback));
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
