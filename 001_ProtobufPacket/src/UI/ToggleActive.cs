using UnityEngine;

/// <summary>
/// A button with several looks, one object each; the object at Index is the one shown. A click
/// moves to the next look, after delOnWillToggle agrees, and tells onToggle.
/// </summary>
public class ToggleActive : MonoBehaviour
{
    public delegate void OnToggle(int index);
    public delegate bool OnWillToggle(int index);

    public GameObject[] targets;
    public OnToggle onToggle;
    public OnWillToggle delOnWillToggle;

    private int m_Index = 0;

    public int Index
    {
        get { return m_Index; }
        set { Refresh(value, true, false); }
    }

    /// <summary>
    /// Shows the look at index; bForce shows it even when it is the current one, bNotify tells onToggle.
    /// </summary>
    public void Refresh(int index, bool bForce, bool bNotify)
    {
        if (targets == null || index < 0 || index >= targets.Length)
        {
            return;
        }
        if (!bForce && index == m_Index)
        {
            return;
        }
        m_Index = index;
        for (int i = 0; i < targets.Length; i++)
        {
            if (targets[i] != null)
            {
                targets[i].SetActive(i == index);
            }
        }
        if (bNotify && onToggle != null)
        {
            onToggle(index);
        }
    }

    void OnClick()
    {
        if (targets == null || targets.Length == 0)
        {
            return;
        }
        int next = (m_Index + 1) % targets.Length;
        if (delOnWillToggle != null && !delOnWillToggle(next))
        {
            return;
        }
        Refresh(next, true, true);
    }
}
