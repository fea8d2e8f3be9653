/*
 * Pages through tutorial images, loading the texture named in m_TextureName for the current page
 * from the Texture/T_Tutorial folder. Each enable starts again at the first page, with only the
 * right button shown.
 */
using UnityEngine;
using Games;

public class DefenderHelpWindow : MonoBehaviour
{
    public GameObject m_LeftBtn = null;
    public GameObject m_RightBtn = null;
    public UITexture m_HelpTexture = null;
    public string[] m_TextureName = null;

    private int m_Page = 0;

    private void OnEnable()
    {
        m_LeftBtn.SetActive(false);
        m_RightBtn.SetActive(true);
        m_Page = 0;
        ShowPageTexture();
    }

    private void OnDisable()
    {
        m_Page = 0;
    }

    public void OnCloseClick()
    {
        this.gameObject.SetActive(false);
    }

    public void OnLeftClick()
    {
        m_Page--;
        ShowPageTexture();
        // At the first page the left button is hidden; after any move left, the right button is
        // shown.
        if (m_Page <= 0)
        {
            m_LeftBtn.SetActive(false);
            m_RightBtn.SetActive(true);
        }
        else
        {
            m_RightBtn.SetActive(true);
        }
    }

    public void OnRightClick()
    {
        m_Page++;
        ShowPageTexture();
        // On the last page the right button is hidden; after any move right, the left button is
        // shown.
        if (m_Page >= m_TextureName.Length - 1)
        {
            m_LeftBtn.SetActive(true);
            m_RightBtn.SetActive(false);
        }
        else
        {
            m_LeftBtn.SetActive(true);
        }
    }

    private void ShowPageTexture()
    {
        // A page outside the name array loads nothing.
        if (m_Page < 0 || m_Page >= m_TextureName.Length)
            return;

        AssetManager.SetTexture(m_HelpTexture, "Texture/T_Tutorial/" + m_TextureName[m_Page]);
    }
}
