using UnityEngine;

/// <summary>
/// The collection's fuling page, shown by card or by group; a share made from the group view sets
/// bNeedShareGift so that the share gift is asked for.
/// </summary>
public class CollectionFulingController : MonoBehaviour
{
    public enum SHOW_TYPE
    {
        CARD = 0,
        GROUP,
    }

    public static bool bNeedShareGift = false;

    private static CollectionFulingController m_Instance = null;
    public static CollectionFulingController Instance
    {
        get { return m_Instance; }
    }

    public SHOW_TYPE mShowType = SHOW_TYPE.CARD;

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }
}
