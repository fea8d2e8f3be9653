using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps loaded objects for reuse, by pool name: Create hands back a kept object when one is idle
/// and loads a new one otherwise; Remove puts an object back, hidden, under the pool's root. At
/// most maxCount idle objects are kept for a name (-1: no limit); the rest are destroyed.
/// </summary>
public class GameObjectPool
{
    public delegate void OnObjCreated(GameObject obj, object param1, object param2);

    private string m_Name;
    private Transform m_Root;
    private int m_MaxCount;
    private Dictionary<string, Queue<GameObject>> m_IdleObjs = new Dictionary<string, Queue<GameObject>>();
    private Dictionary<GameObject, string> m_PoolNameOf = new Dictionary<GameObject, string>();

    public GameObjectPool(string name, Transform root, int maxCount = -1)
    {
        m_Name = name;
        m_Root = root;
        m_MaxCount = maxCount;
    }

    public void CreateUIFromBundle(UIPathData path, string poolName, OnObjCreated delOnCreated, object param1, object param2 = null)
    {
        if (path == null)
        {
            return;
        }
        // UI prefabs stand under UI/, as UIManager loads them.
        Create("UI/" + path.path, poolName, delOnCreated, param1, param2);
    }

    /// <summary>
    /// An effect by name, from Effect/. priority orders loads that run in the background; this
    /// loader loads at once.
    /// </summary>
    public void CreateEffectFromBundle(string path, string poolName, OnObjCreated delOnCreated, object param1, object param2, int priority)
    {
        Create("Effect/" + path, poolName, delOnCreated, param1, param2);
    }

    public void Remove(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }
        string poolName;
        if (!m_PoolNameOf.TryGetValue(obj, out poolName))
        {
            GameObject.Destroy(obj);
            return;
        }
        Queue<GameObject> idle = GetIdle(poolName);
        if (m_MaxCount >= 0 && idle.Count >= m_MaxCount)
        {
            m_PoolNameOf.Remove(obj);
            GameObject.Destroy(obj);
            return;
        }
        obj.SetActive(false);
        if (m_Root != null)
        {
            obj.transform.SetParent(m_Root);
        }
        idle.Enqueue(obj);
    }

    public void ClearAllPool()
    {
        foreach (Queue<GameObject> idle in m_IdleObjs.Values)
        {
            while (idle.Count > 0)
            {
                GameObject obj = idle.Dequeue();
                if (obj != null)
                {
                    m_PoolNameOf.Remove(obj);
                    GameObject.Destroy(obj);
                }
            }
        }
        m_IdleObjs.Clear();
    }

    void Create(string path, string poolName, OnObjCreated delOnCreated, object param1, object param2)
    {
        Queue<GameObject> idle = GetIdle(poolName);
        GameObject obj = null;
        while (obj == null && idle.Count > 0)
        {
            obj = idle.Dequeue();
        }
        if (obj == null)
        {
            obj = AssetManager.LoadObj(path, m_Root);
            if (obj == null)
            {
                LogModule.WarningLog("GameObjectPool " + m_Name + ": cannot load " + path);
            }
            else
            {
                m_PoolNameOf[obj] = poolName;
            }
        }
        if (obj != null)
        {
            obj.SetActive(true);
        }
        if (delOnCreated != null)
        {
            delOnCreated(obj, param1, param2);
        }
    }

    Queue<GameObject> GetIdle(string poolName)
    {
        Queue<GameObject> idle;
        if (!m_IdleObjs.TryGetValue(poolName, out idle))
        {
            idle = new Queue<GameObject>();
            m_IdleObjs.Add(poolName, idle);
        }
        return idle;
    }
}
