/*
 * Keeps a shadow object following a moving node on the horizontal plane. A StoryTVShadowUpdater on
 * that node registers itself as updater. Each frame, Update copies the updater's x and z onto this
 * transform and leaves y at the height it had in Start. Two editor menu commands add or remove
 * updaters on every descendant of root whose name equals nodeName, and each added updater points
 * back at this controller.
 */
using UnityEngine;

//v0.1.7 支持角色在“带盘带盖”的移动平台表演
//将影子挂载在电视盘上，每帧更新xz平面上的位置，以达到效果
//一个角色对应一个ShadowCtrl

public class StoryTVShadowCtrl : MonoBehaviour
{
    //因为影子节点自旋转，且在动态更新，所以需要得到它相对父节点的位置信息，缓存以减少gc
    private Transform mCachedTrans = null;

    //因为影子节点自旋转，且在动态更新，所以需要得到它相对父节点的位置信息，缓存以减少gc
    private Vector3 mCachedPos = Vector3.zero;

    /// <summary>
    /// StoryTVShadowUpdater sets this when it is enabled and clears it when it is disabled. While
    /// it is null, Update leaves the position unchanged.
    /// </summary>
    public Transform updater = null;

    //根节点，从该节点为根往下查找对应的影子节点
    [Header("挂ShadowUpdater用")]
    public Transform root = null;

    //目标节点的名字
    public string nodeName;

    // Use this for initialization
    void Start()
    {
        mCachedTrans = transform;
        mCachedPos = mCachedTrans.position;

        //Start的时候检查影子设置
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            if (child != null && child.gameObject != null)
            {
                // Children are hidden under the Simple shadow quality and shown for any other
                // setting. The check runs once, so a later quality change is not picked up.
                child.gameObject.SetActive(Display.GetShadowQuality() != Games.GlobeDefine.CharShadowQuality.Simple);
            }
        }
    }

    //每帧在动态更新  有资料说一个个更新的性能比多对多更新要好
    void Update()
    {
        if (null == updater)
        {
            return;
        }

        mCachedPos.x = updater.position.x;
        mCachedPos.z = updater.position.z;
        mCachedTrans.position = mCachedPos;
    }

    //以下为Editor工具方法
    //点击即可自动为根节点下的，带特定名字的节点，添加ShadowUpdater脚本，并设置好谁更新谁
    [ContextMenu("挂ShadowUpdater")]
    public void FindNAddShadowUpdater()
    {
        if (null == root)
        {
            LogModule.ErrorLogFormat("根节点为空");
            return;
        }

        FindNAddShadowUpdaterImpl(root);
    }

    //点击即可自动清除根节点下的，带特定名字的节点上的ShadowUpdater脚本
    [ContextMenu("清ShadowUpdater")]
    public void FindNRemoveShadowUpdater()
    {
        if (null == root)
        {
            LogModule.ErrorLogFormat("根节点为空");
            return;
        }

        FindNRemoveShadowUpdaterImpl(root);
    }

    private void FindNAddShadowUpdaterImpl(Transform trans)
    {
        if (null == trans)
        {
            return;
        }

        for (int i = 0; i < trans.childCount; ++i)
        {
            Transform t = trans.GetChild(i);
            if (t.gameObject != null && t.gameObject.name == nodeName)
            {
                // When several descendants match, each updater points at this controller, and
                // whichever is enabled last becomes the node that is followed.
                var shadowUpdater = Games.Utils.TryAddComponent<StoryTVShadowUpdater>(t.gameObject);
                shadowUpdater.rootCtrl = this;
            }

            FindNAddShadowUpdaterImpl(t);
        }
    }

    private void FindNRemoveShadowUpdaterImpl(Transform trans)
    {
        if (null == trans)
        {
            return;
        }

        for (int i = 0; i < trans.childCount; ++i)
        {
            Transform t = trans.GetChild(i);
            if (t.gameObject != null && t.gameObject.name == nodeName)
            {
                StoryTVShadowUpdater updater = t.gameObject.GetComponent<StoryTVShadowUpdater>();
                if (null != updater)
                {
                    // Only the updater component is removed, and the node itself stays.
                    GameObject.DestroyImmediate(updater);
                }
            }

            FindNRemoveShadowUpdaterImpl(t);
        }
    }
}
