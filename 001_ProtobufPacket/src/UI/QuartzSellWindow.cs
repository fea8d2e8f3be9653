using UnityEngine;

/// <summary>
/// The quartz sell panel. No tutorial step of the tables is shown on it, so a bottom click has no
/// step to move on.
/// </summary>
public class QuartzSellWindow : MonoBehaviour
{
    private static QuartzSellWindow m_Instance = null;
    public static QuartzSellWindow Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
    }
}
