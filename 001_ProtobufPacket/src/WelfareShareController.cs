/*
 * Holds the welfare share window's static instance and switches between its main page and draw
 * page, hiding one before showing the other. Each enable writes the first-open preference and
 * returns to the main page.
 */
using UnityEngine;

public class WelfareShareController : MonoBehaviour
{
    private static WelfareShareController m_instance = null;

    public WelfareShareMainPage  mainUI = null;
    public WelfareShareDrawPage drawUI = null;

    public static WelfareShareController Inst
    {
        get { return m_instance; }
    }
    void Awake()
    {
        m_instance = this;
    }

    void OnEnable()
    {
        PlayerPreferenceData.WriteWelfareShareFirstOpen(true);
        ShowMainPage();
    }

    void OnDestroy()
    {
        m_instance = null;

    }

    public void ShowMainPage()
    {
        drawUI.Hide();
        mainUI.Show();
    }

    public void ShowDrawPage(int scrollId)
    {
        mainUI.Hide();
        drawUI.Show(scrollId);
    }
}
