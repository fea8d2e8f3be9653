/*
 * Plays the help video for m_HelpID through VideoHelpController, doing nothing when no controller
 * instance exists.
 */
using UnityEngine;
using GameTable;

public class VideoHelpLauncher : MonoBehaviour {

    public int m_HelpID;

    public void OnShowHelpVideo()
    {
        if (VideoHelpController.Instance() == null)
        {
            return;
        }
        if (VideoHelpController.Instance().ShowVideo(m_HelpID))
        {
        }
    }
}
