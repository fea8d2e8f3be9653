using UnityEngine;

/// <summary>
/// One row of the black list: the blocked player's name and level; an offline player is
/// shown grey.
/// </summary>
public class BlackListItem : MonoBehaviour
{
    public UILabel m_Name;
    public UILabel m_Level;
    public GameObject m_OfflineMask;

    private Relation m_Relation;
    private SocialIntercourseFriendsNode m_Node;

    public void Init(Relation relation, SocialIntercourseFriendsNode node)
    {
        m_Relation = relation;
        m_Node = node;
        if (relation == null)
        {
            return;
        }
        if (m_Name != null)
        {
            m_Name.text = relation.Name;
        }
        if (m_Level != null)
        {
            m_Level.text = relation.Level.ToString();
        }
        if (m_OfflineMask != null)
        {
            m_OfflineMask.SetActive(!relation.State);
        }
    }
}
