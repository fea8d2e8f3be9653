using UnityEngine;

/// <summary>
/// The object that outlives the scene loads and runs the loading coroutines, and those of callers
/// that must keep going when their own object is disabled.
/// </summary>
public class AssetLoader : MonoBehaviour
{
    private static AssetLoader m_Instance = null;
    public static AssetLoader Instance
    {
        get
        {
            if (null == m_Instance)
            {
                GameObject go = new GameObject("AssetLoader");
                GameObject.DontDestroyOnLoad(go);
                m_Instance = go.AddComponent<AssetLoader>();
            }
            return m_Instance;
        }
    }

    // the task loads on this object, which outlives the scene loads
    public void AddWWWTask(WWWLoader.WWWLoadTask task)
    {
        if (task != null)
            StartCoroutine(WWWLoader.Load(task));
    }
}
