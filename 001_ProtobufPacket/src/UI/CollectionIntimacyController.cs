using UnityEngine;

/// <summary>
/// The collection's intimacy page; the intimacy letter reads the card chosen on it.
/// </summary>
public class CollectionIntimacyController : MonoBehaviour
{
    private static CollectionIntimacyController m_Instance = null;
    public static CollectionIntimacyController Instance
    {
        get { return m_Instance; }
    }

    // Card id of the chosen card, -1 for none.
    public int mCurChooseCard = -1;

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }
}
