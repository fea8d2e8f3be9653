/*
 * Settings panel with joystick, tutorial and damage-display toggles; OnUpdateUI runs each time the
 * panel is enabled.
 */
using UnityEngine;

public class GameSetController : MonoBehaviour
{
    public UIToggle m_JoyStickToggle;
    public UIToggle m_TutorialToggle;
    public UIToggle m_ShowDamageToggle;

    void OnEnable()
    {
        OnUpdateUI();
    }

    void OnUpdateUI()
    {
    }

    public void OnJoyStickChanged()
    {
    }
    public void OnTutorialChanged()
    {
    }
    public void OnShowDamageChanged()
    {
    }
}
