using UnityEngine;

/// <summary>
/// Base of windows reached through one static instance: the window registers itself with
/// SetInstance (usually in Awake or Start) and clears it with Release (or SetInstance(null)) when it goes.
/// </summary>
public class UIControllerBase<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T m_Instance = null;

    public static T Instance()
    {
        return m_Instance;
    }

    public static void SetInstance(T instance)
    {
        m_Instance = instance;
    }

    protected void Release()
    {
        m_Instance = null;
    }
}
