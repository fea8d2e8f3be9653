/*
 * Spawn always instantiates a fresh copy of the prefab. Release deactivates an object and pushes
 * it on a stack until the stack holds maxSize items, and destroys any object released after that.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorlaTec.MapLogic
{
    public class ObjectPool
    {
        Stack<GameObject> m_pools;
        int m_maxSize;
        GameObject m_prefab;
    
        public ObjectPool(GameObject prefab, int maxSize = 30)
        {
            m_prefab = prefab;
            m_pools = new Stack<GameObject>();
            m_maxSize = maxSize;
        }

        public GameObject Spawn(Vector3 pos, Quaternion rot)
        {
            return GameObject.Instantiate(m_prefab, pos, rot);
        }

        public void Release(GameObject go)
        {
            // With the default maxSize of 30, a release made while 30 objects are stacked destroys
            // the object instead of keeping it.
            if (m_pools.Count >= m_maxSize)
            {
                GameObject.Destroy(go);
            }
            else
            {
                go.SetActive(false);
                m_pools.Push(go);
            }
        }
    }
}
