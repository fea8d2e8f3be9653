/*
 * Merges child meshes that share a material and lightmap into one mesh per group at runtime, then
 * hides the source objects. Combine, also on the context menu, scans the child MeshFilters that
 * have a MeshRenderer and groups them by material instance id. A renderer whose lightmap index
 * differs from its material's first group goes into a second group keyed by material and lightmap.
 * On first enable, OnEnable runs Combine when no groups are serialized, and then
 * CreateCombineObject builds one child object per group. Each child gets the merged mesh plus
 * lightmap, shadow mode, layer and any uvAnimation from the group's first valid renderer, and the
 * source objects are deactivated. Later enables keep the created objects and only refresh their
 * renderer lightmaps.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class DynamicCombine : MonoBehaviour
{
    [Serializable]
    public class CombineGroup
    {
        /// <summary>
        /// Groups are serialized, so they can be built in the editor through the Combine context
        /// menu and reused at runtime.
        /// </summary>
        public Material sharedMat;
        public List<MeshFilter> filters = new List<MeshFilter>();
        public List<MeshRenderer> renderers = new List<MeshRenderer>();
        public int lightmapIndex;
    }
    private class CombineObject
    {
        public GameObject gameObject;
        public MeshFilter meshFilter;
        public MeshRenderer meshRenderer;
        public MeshRenderer linkRenderer;
    }
    
    public CombineGroup []combinedGroups;
    private List<CombineObject> combineObjects = new List<CombineObject>();

    public GameObject GetCombineGameObject()
    {
        // Returns null until CreateCombineObject has run; after that, returns the first merged
        // object.
        if (combineObjects == null || combineObjects.Count <= 0)
            return null;

        return combineObjects[0].gameObject;
    }
    public List<GameObject> GetCombineGameObjects()
    {
        List<GameObject> vc = new List<GameObject>();
        // Skips merged objects that have been destroyed, since a destroyed GameObject compares
        // equal to null.
        combineObjects.ForEach(co => { if (co.gameObject != null) vc.Add(co.gameObject); });
        return vc;
    }

    void OnEnable()
    {
        if (combineObjects != null && combineObjects.Count != 0)
        {
            foreach (CombineObject combine in combineObjects)
            {
                if (combine == null) continue;
                if (combine.meshRenderer == null) continue;

                // A group with no valid source renderer has no link, so its merged renderer is
                // turned off instead of given a lightmap index.
                if (combine.linkRenderer == null)
                    combine.meshRenderer.enabled = false;
                else
                    combine.meshRenderer.lightmapIndex = combine.linkRenderer.lightmapIndex;
            }
            return;
        }

        // Serialized groups are reused as they are; they are rebuilt only when absent or empty.
        if (combinedGroups == null || combinedGroups.Length == 0)
        {
            Combine();
        }
        CreateCombineObject();
    }

    [ContextMenu("Clear")]
    public void Clear()
    {
        combinedGroups = null;
    }

    [ContextMenu("Combine")]
    public void Combine()
    {
        combinedGroups = null;
        Dictionary<int, CombineGroup> combinedDic = new Dictionary<int, CombineGroup>();
        Dictionary<long, CombineGroup> lightmapDic = new Dictionary<long, CombineGroup>();

        // Without includeInactive, only active objects are found, so sources already hidden by
        // CreateCombineObject are not picked up by a later Combine.
        MeshFilter []filters = GetComponentsInChildren<MeshFilter>();
        foreach (MeshFilter filter in filters)
        {
            MeshRenderer render = filter.gameObject.GetComponent<MeshRenderer>();
            if (render == null)
                continue;

            CombineGroup group;
            if (combinedDic.TryGetValue(render.sharedMaterial.GetInstanceID(), out group))
            {
                // The dictionary group only ever receives renderers that match its first lightmap.
                // For example, material M at lightmaps 0, 1, 0 gives one group with the two
                // index-0 renderers and one lightmap group with the index-1 renderer.
                if (group.lightmapIndex != render.lightmapIndex)
                {
                    // Material id in the high 32 bits, lightmap index in the low 32 bits. Casting
                    // through uint keeps an index of -1 from sign-extending over the material
                    // bits.
                    long lightmapKey = ((long)render.sharedMaterial.GetInstanceID() << 32) | (uint)render.lightmapIndex;
                    if (!lightmapDic.TryGetValue(lightmapKey, out group))
                    {
                        group = new CombineGroup();
                        lightmapDic[lightmapKey] = group;
                    }
                }
            }
            else
            {
                group = new CombineGroup();
                combinedDic[render.sharedMaterial.GetInstanceID()] = group;
            }
            // The group takes the material and lightmap of the last renderer added; every renderer
            // in a group shares both.
            group.sharedMat = render.sharedMaterial;
            group.filters.Add(filter);
            group.renderers.Add(render);
            group.lightmapIndex = render.lightmapIndex;
        }

        // Material groups come first, then the lightmap-split groups.
        List<CombineGroup> compiledGropus = new List<CombineGroup>();
        foreach (KeyValuePair<int, CombineGroup> cg in combinedDic)
            compiledGropus.Add(cg.Value);
        foreach (KeyValuePair<long, CombineGroup> cg in lightmapDic)
            compiledGropus.Add(cg.Value);

        combinedGroups = compiledGropus.ToArray();
    }

    /// <summary>
    /// 创建静态合并对象
    /// </summary>
    private void CreateCombineObject()
    {
        Transform root = this.transform;

        foreach (CombineGroup group in combinedGroups)
        {
            MeshRenderer link = null;
            // 创建 CombineInstance 列表
            List<CombineInstance> combines = new List<CombineInstance>();
            // filters and renderers are parallel lists: the same index always refers to the same
            // source object.
            for (int idx = 0; idx < group.filters.Count; ++idx)
            {
                // Entries whose objects were destroyed after grouping are skipped.
                if (group.filters[idx] != null && group.renderers[idx] != null)
                {
                    // 创建一个 CombineInstance，用来存储 MeshFilter 组件中的 Mesh 数据，
                    var instance = new CombineInstance();
                    instance.mesh = group.filters[idx].sharedMesh;
                    // 并将该 CombineInstance 的变换设置为与相邻的一样（相当于直接复制了 Mesh）
                    instance.transform = group.filters[idx].transform.localToWorldMatrix;
                    instance.lightmapScaleOffset = group.renderers[idx].lightmapScaleOffset;
                    // 最后把创建的 CombineInstance 放到列表中
                    combines.Add(instance);
                    
                    if (link == null)
                    {
                        link = group.renderers[idx];

                    }
                }
            }

            GameObject subObj = new GameObject(group.sharedMat.name);
            // SetParent keeps the new object at the world origin, so the world-space vertices line
            // up. Moving this transform later moves the merged mesh with it.
            subObj.transform.SetParent(root);
            MeshFilter mFilter = subObj.AddComponent<MeshFilter>();
            MeshRenderer mMeshRenderer = subObj.AddComponent<MeshRenderer>();
            mFilter.sharedMesh = new Mesh();
            // CombineInstance 列表中的 MeshFilter 们将组合成一个新的 MeshFilter
            mFilter.sharedMesh.CombineMeshes(combines.ToArray(), true, true, group.lightmapIndex == -1 ? false : true);
            mFilter.sharedMesh.RecalculateBounds();
            //新的 Mesh 将和 Material 添加到它的 MeshRenderer 组件中
            mMeshRenderer.sharedMaterial = group.sharedMat;
            // Must come after CombineMeshes and RecalculateBounds: passing true frees the CPU
            // copy, after which the mesh is no longer readable.
            mFilter.sharedMesh.UploadMeshData(true);

            if (link != null)
            {
                // The group's lightmap index is overwritten with the link renderer's, which
                // OnEnable also re-reads on later enables.
                group.lightmapIndex = link.lightmapIndex;
                mMeshRenderer.lightmapIndex = link.lightmapIndex;
                mMeshRenderer.shadowCastingMode = link.shadowCastingMode;
                subObj.layer = link.gameObject.layer;
                uvAnimation anim = link.GetComponent<uvAnimation>();
                if (anim != null)
                {
                    // The merged object gets its own copy of the source uvAnimation, with isShared
                    // cleared on that copy.
                    uvAnimation csAnim = CopyComponent(anim, subObj);
                    csAnim.isShared = false;
                }
            }
            CombineObject combine = new CombineObject { meshRenderer = mMeshRenderer, meshFilter = mFilter, gameObject = subObj, linkRenderer = link };
            combineObjects.Add(combine);

            foreach (MeshRenderer render in group.renderers)
            {
                if (render != null)
                {
                    // Sources stay in the group lists after being deactivated, so the link
                    // renderer remains readable from OnEnable.
                    render.gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Copies only the public fields that Type.GetFields returns, by reflection. Returns null if
    /// AddComponent gives nothing back.
    /// </summary>
    private static T CopyComponent<T>(T srcComponent, GameObject destGameObject) where T : Component
    {
        Type type = srcComponent.GetType();
        Component destComponent = destGameObject.AddComponent(type);
        if (null == destComponent)
        {
            return null;
        }
        System.Reflection.FieldInfo[] fields = type.GetFields();
        for (int i = 0; i < fields.Length; i++)
        {
            fields[i].SetValue(destComponent, fields[i].GetValue(srcComponent));
        }
        return destComponent as T;
    }
}
