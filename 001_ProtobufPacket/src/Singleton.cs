/// <summary>
/// Per-type shared instance of T. The static initializer creates it, DestroyInstance sets it to
/// null, and Instance, GetInstance or CreateInstance create a fresh one on their next call after
/// that. No locking is done around creation.
/// </summary>
public class Singleton<T>
where T : class ,new()
{
    private static T _Instance = new T();

    public static T Instance
    {
        get
        {
            if (Singleton<T>._Instance == null)
            {
                Singleton<T>._Instance = new T();
            }
            return Singleton<T>._Instance;
        }
    }
    public static void CreateInstance()
    {
        if (Singleton<T>._Instance == null)
        {
            Singleton<T>._Instance = new T();
        }
    }
    public static void DestroyInstance()
    {
        if (Singleton<T>._Instance != null)
        {
            Singleton<T>._Instance = null;
        }
    }
    public static T GetInstance()
    {
        if (Singleton<T>._Instance == null)
        {
            Singleton<T>._Instance = new T();
        }
        return Singleton<T>._Instance;
    }
}
