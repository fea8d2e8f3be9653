/*
 * Drives one tab in the activity window. HighLightTab switches between highlighted and normal
 * visuals. A click is passed to the closest ancestor that has an ActivityRootController, which is
 * looked up on the first click and cached.
 */
using UnityEngine;

public class ActivityTabButton : MonoBehaviour
{
    public GameObject objHighLight;
    public GameObject objNormal;
    public UILabel highLabel;
    public UILabel normalLabel;
    public GameObject redPoint;
    public UISprite colorChange;

    public Color colorHightLight = Color.white;
    public Color colorNormal = Color.gray;
    public float tweenTime = 0.3f;

    ActivityRootController m_curController;

    public int TabType { get; set; }

    /// <summary>
    /// Each visual part is optional and null-checked. Either GameObject pair is shown as exactly
    /// one of its two objects, and the tint sprite is faded or set right away.
    /// </summary>
    public void HighLightTab(bool bHighLight)
    {
        if (null != objHighLight)
        {
            objHighLight.SetActive(bHighLight);
        }
        if (null != objNormal)
        {
            objNormal.SetActive(!bHighLight);
        }
        if (colorChange != null)
        {
            Color color = bHighLight ? colorHightLight : colorNormal;
            // A tweenTime of zero or less sets the colour in the same frame instead of starting a
            // TweenColor.
            if (tweenTime > 0.0f)
            {
                TweenColor.Begin(colorChange.gameObject, tweenTime, color);
            }
            else
            {
                colorChange.color = color;
            }
        }
    }

    void OnClick()
    {
        OnTabClick();
    }

    public void OnTabClick()
    {
        if (m_curController == null)
        {
            FindController();
        }
        if (m_curController != null) { m_curController.OnTabClicked(this); }        
    }

    /// <summary>
    /// Walks up the hierarchy from the parent, not from this object. It stops at the first
    /// ActivityRootController it finds. If none is found the field stays null, and the next click
    /// searches again.
    /// </summary>
    void FindController()
    {
        Transform t = transform.parent;
        while (t != null)
        {
            m_curController = t.gameObject.GetComponent<ActivityRootController>();
            if (null != m_curController) { break; }

            t = t.parent;
        }
    }
}
