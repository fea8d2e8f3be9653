/*
 * Name label shown over a cutscene character. Init records the bound character's transform and its
 * height offset, ShowHeadInfo sets the text, and CloseHeadInfo clears the binding.
 */
using UnityEngine;

public class CutsceneHeadInfo : MonoBehaviour 
{
    public UILabel m_NameLabel;

    private Transform m_BindPlayerTrans = null;
    private float m_HeightRefix = 0f;

    public Transform CameraTrans
    {
        get
        {
            // Yields null when there is no current scene or the scene has no cutscene camera.
            if ((GameManager.CurScene != null) && (GameManager.CurScene.CutsceneCamera != null))
            {
                return GameManager.CurScene.CutsceneCamera.transform;
            }

            return null;
        }
    }

    public void Init(GameObject bindPlayer)
    {
        CutscenePlayer player = bindPlayer.GetComponent<CutscenePlayer>();

        // Objects without a CutscenePlayer are ignored, and any earlier binding is left in place.
        if (player == null)
        {
            return;
        }

        m_BindPlayerTrans = bindPlayer.transform;

        m_HeightRefix = player.m_HeightRefix;
    }

    public void ShowHeadInfo(string name)
    {
        m_NameLabel.text = name;
    }

    public void CloseHeadInfo()
    {
        m_BindPlayerTrans = null;

        m_HeightRefix = 0f;
    }

    private void UpdateDepth(int depth)
    {
        m_NameLabel.depth = depth;
    }
}
