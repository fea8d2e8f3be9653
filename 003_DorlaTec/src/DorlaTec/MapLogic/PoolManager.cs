/*
 * A lazily created single instance holds one ObjectPool each for lines, regions and buildings,
 * each capped at 30 stacked objects. Every Spawn and Release method just forwards to its matching
 * pool, so an object should go back through the Release method of the kind it was spawned as,
 * since each pool keeps its own stack.
 */
using UnityEngine;

namespace DorlaTec.MapLogic
{
    public class PoolManager
    {
        //pools
        ObjectPool m_linePool;
        ObjectPool m_regionPool;
        ObjectPool m_buildingPool;

        private static PoolManager m_instance = null;
        private PoolManager()
        {
            // Prefabs are read from MapPrefabManager.sharedManager when the first GetInstance call
            // runs, so they must be set by then; later reassignments there do not reach these
            // pools, which keep the references taken here.
            m_linePool = new ObjectPool(MapPrefabManager.sharedManager.linePrefab, 30);
            m_regionPool = new ObjectPool(MapPrefabManager.sharedManager.regionPrefab, 30);
            m_buildingPool = new ObjectPool(MapPrefabManager.sharedManager.buildingPrefab, 30);
        }

        public static PoolManager GetInstance()
        {
            // Built on the first call and returned unchanged afterwards.
            if (null == m_instance)
            {
                m_instance = new PoolManager();
            }
            return m_instance;
        }

        public GameObject SpawnLine(Vector3 pos, Quaternion rot)
        {
            return m_linePool.Spawn(pos, rot);
        }
        public void ReleaseLine(GameObject go)
        {
            m_linePool.Release(go);
        }

        public GameObject SpawnRegion(Vector3 pos, Quaternion rot)
        {
            return m_regionPool.Spawn(pos, rot);
        }
        public void ReleaseRegion(GameObject go)
        {
            m_regionPool.Release(go);
        }

        public GameObject SpawnBuilding(Vector3 pos, Quaternion rot)
        {
            return m_buildingPool.Spawn(pos, rot);
        }
        public void ReleaseBuilding(GameObject go)
        {
            m_buildingPool.Release(go);
        }
    }
}
