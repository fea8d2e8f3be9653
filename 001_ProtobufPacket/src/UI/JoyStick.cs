using UnityEngine;

/// <summary>
/// The on-screen stick: pressing and dragging moves the thumb within radius of its centre, and the
/// thumb's offset is the move direction (x across, y forward), each axis -1 to 1. Letting go
/// centres it.
/// </summary>
public class JoyStick : MonoBehaviour
{
    public Transform m_Thumb;
    public float radius = 80f;

    private static JoyStick s_Pressed = null;
    private bool m_bPressed = false;
    private Vector2 m_Offset = Vector2.zero;

    /// <summary>
    /// The direction of the stick being held; zero when none is.
    /// </summary>
    public static Vector2 CurDirection
    {
        get { return s_Pressed != null ? s_Pressed.m_Offset / s_Pressed.radius : Vector2.zero; }
    }

    void OnDisable()
    {
        HandlePress(false);
    }

    void OnPress(bool press)
    {
        HandlePress(press);
    }

    void OnDrag(Vector2 delta)
    {
        HandleDrag(delta);
    }

    public void HandlePress(bool press)
    {
        m_bPressed = press;
        if (press)
        {
            s_Pressed = this;
        }
        else
        {
            if (s_Pressed == this)
            {
                s_Pressed = null;
            }
            m_Offset = Vector2.zero;
            PlaceThumb();
        }
    }

    public void HandleDrag(Vector2 delta)
    {
        if (!m_bPressed)
        {
            return;
        }
        m_Offset += delta;
        if (m_Offset.magnitude > radius)
        {
            m_Offset = m_Offset.normalized * radius;
        }
        PlaceThumb();
    }

    void PlaceThumb()
    {
        if (m_Thumb != null)
        {
            m_Thumb.localPosition = new Vector3(m_Offset.x, m_Offset.y, 0f);
        }
    }
}
