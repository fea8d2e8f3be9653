using UnityEngine;

/// <summary>
/// One hero slot of the role creation: the selected slot shows the hero's name and voice actor,
/// or its unlock condition while it is locked; other slots show nothing.
/// </summary>
public class CreateRoleNameItem : MonoBehaviour
{
    public GameObject m_SelectedRoot;
    public UILabel m_HeroName;
    public UILabel m_CVName;
    public GameObject m_LockRoot;
    public UILabel m_Condition;

    public void SetData(bool bSelected, bool bUnLock, string condition, string heroName, string cvName, int index)
    {
        if (m_SelectedRoot != null)
        {
            m_SelectedRoot.SetActive(bSelected);
        }
        if (m_HeroName != null)
        {
            m_HeroName.text = heroName;
        }
        if (m_CVName != null)
        {
            m_CVName.text = cvName;
        }
        if (m_LockRoot != null)
        {
            m_LockRoot.SetActive(bSelected && !bUnLock);
        }
        if (m_Condition != null)
        {
            m_Condition.text = condition;
        }
    }
}
