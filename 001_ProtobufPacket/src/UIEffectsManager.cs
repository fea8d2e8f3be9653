using UnityEngine;

// The root that the login scene's UI effects hang under: made and shown when the scene wakes, removed with the scene.
public static class UIEffectsManager
{
    private static GameObject m_Root = null;

    public static void CreateRoot()
    {
        if (null == m_Root)
        {
            m_Root = new GameObject("UIEffectsRoot");
        }
    }

    public static void Show()
    {
        if (null != m_Root)
        {
            m_Root.SetActive(true);
        }
    }

    public static void Close()
    {
        if (null != m_Root)
        {
            Object.Destroy(m_Root);
            m_Root = null;
        }
    }
}
