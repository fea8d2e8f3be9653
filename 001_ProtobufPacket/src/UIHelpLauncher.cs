/*
 * Opens the help panel for m_HelpID, directly through OnShowHelp or on click when IsTipsOnClick is
 * set.
 */
using UnityEngine;
using GameTable;

public class UIHelpLauncher : MonoBehaviour
{
    [SerializeField]
    bool IsTipsOnClick;

    [SerializeField]
    public int m_HelpID;

    void OnClick()
    {
        if (!IsTipsOnClick)
        {
            return;
        }

        OnShowHelp();
    }

    public void OnShowHelp()
    {
        UIHelpController.Show(m_HelpID);
    }
}
