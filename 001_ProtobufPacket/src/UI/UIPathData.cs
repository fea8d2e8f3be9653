using UnityEngine;

/// <summary>
/// One entry of UIInfo: the name a window loads from, the layer it opens on and what happens to it
/// when it closes. The name is both the bundle name and the key the layers keep the loaded window under.
/// </summary>
public class UIPathData
{
    public enum UIType
    {
        TYPE_BASE,
        TYPE_BASE_DESTROY,
        TYPE_POP,
        TYPE_POPCENTER,
        TYPE_STORY,
        TYPE_TIP,
        TYPE_ITEM,
        TYPE_FLOAT,
        TYPE_MESSAGE,
        TYPE_MESSAGEBOX,
    }

    public enum DestroyType
    {
        Destroy,
        DontDestroy,
        DontDestroyButChangeScene,
    }

    public string path;
    public string bundleName;
    public UIType uiType;
    public DestroyType destroyType;
    /// <summary>
    /// False for windows that play an opening effect: opening one again while it is shown must not
    /// push the same window twice. A pop window with false (the battle's results) leaves the base
    /// windows under it shown.
    /// </summary>
    public bool isSinglePush;
    /// <summary>
    /// Load order among windows opened together; larger loads later.
    /// </summary>
    public int loadQueue = 0;

    public UIPathData(string name, UIType type, DestroyType destroy, bool singlePush)
    {
        path = name;
        bundleName = name;
        uiType = type;
        destroyType = destroy;
        isSinglePush = singlePush;
    }

    public string GetUIName()
    {
        return bundleName;
    }
}
