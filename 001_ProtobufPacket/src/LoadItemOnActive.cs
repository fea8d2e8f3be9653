/*
 * Loads an asset bundle from itemPath when enabled and instantiates it as a child. It then applies
 * the stored local position, rotation and scale. Loading runs asynchronously through BundleTask,
 * and DelFinish hands the result to OnResLoaded. Load returns early if a child already exists or
 * the path is empty, so enabling again reloads only after destoryOnDisable has destroyed the
 * child.
 */
using UnityEngine;

public class LoadItemOnActive : MonoBehaviour
{
    public string itemPath;
    [Header("拆分到指定目录，而非自动创建的目录")] public string splitToSpecFolder;
    [Header("是否自动修改子节点layer")] public bool AutoChangelayer;

    [Space]
    public Vector3 localPositon;
    public Quaternion localRotation;
    public Vector3 localScale;

    public GameObject child { get; set; }

    public bool destoryOnDisable;

    private Transform transCache;

    void OnEnable()
    {
        Load();
    }

    void OnDisable()
    {
        if (destoryOnDisable)
        {
            if (child != null)
            {
                GameObject.Destroy(child);
                child = null;
            }
        }
    }

    public void Load()
    {
        if (child != null)
        {
            return;
        }
        if (string.IsNullOrEmpty(itemPath))
        {
            return;
        }

        // Cached before the request so the callback has a parent. If this object is gone by then,
        // the null check in OnResLoaded logs an error.
        transCache = transform;
        BundleTask task = new BundleTask(DelFinish);
        task.Add(BundleTask.BundleType.COMMON, itemPath, string.Empty, false);
        task.queue = 500;

        AssetManager.LoadBundle(task);
    }

    void DelFinish(BundleTask task) 
    {
        Object objFile = task.GetFinishObj();
        OnResLoaded(objFile);
    }

    void OnResLoaded(Object obj)
    {
        if (obj == null || transCache == null)
        {
            LogModule.ErrorLog("load res failed." + itemPath, true);
            return;
        }

        child = AssetManager.InstantiateObjToParent(obj, transCache, obj.name);
        if (null == child)
        {
            return;
        }

        if (AutoChangelayer)
        {
            // Sets the layer on every child under this transform, not only the new instance.
            Games.Utils.SetAllChildLayer(transCache, this.gameObject.layer);
        }

        Transform ltTransform = child.transform;
        // Overrides whatever pose the instance had on creation with the values set in the
        // inspector.
        ltTransform.localPosition = this.localPositon;
        ltTransform.localRotation = this.localRotation;
        ltTransform.localScale = this.localScale;
    }
}
