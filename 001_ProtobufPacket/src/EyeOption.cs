/*
 * Lets the player drag a UI widget around the screen and turns the main player's head toward the
 * world point behind it. On press it records where the pointer sits relative to the widget's
 * bottom-left corner. Each drag moves the widget so that this offset is kept, clamps it to the
 * screen, then refreshes the head look. The head look is stopped when the component is destroyed.
 */
using UnityEngine;
using Games.LogicObj;

public class EyeOption : MonoBehaviour 
{
    public Transform m_Trans;

    private Vector3 offset;
    private Bounds bounds;

    private Obj_Char m_Player;

    void Awake()
    {
        m_Trans = transform;
        m_Player = ObjManager.MainPlayer;
    }

    void OnPress(bool isPress)
    {
        if (m_Trans == null)
        {
            return;
        }
        if (isPress)
        {
            // The offset is the pointer minus the widget's bottom-left corner in screen pixels.
            // For a 100x60 widget centred at (400,300) and a press at (420,310), the corner is
            // (350,270) and the offset is (70,40).
            bounds = NGUIMath.CalculateRelativeWidgetBounds(m_Trans.transform);
            Vector3 tempPos = UICamera.currentCamera.WorldToScreenPoint(m_Trans.position);
            offset = new Vector3(Input.mousePosition.x - (tempPos.x - bounds.size.x / 2f),
                Input.mousePosition.y - (tempPos.y - bounds.size.y / 2f), 0f);
        }
    }

    void OnDrag(Vector2 delta)
    {
        Vector3 tempPos = new Vector3(Input.mousePosition.x - offset.x, Input.mousePosition.y - offset.y, 0.0f);

        if (tempPos.x < 0)
        {
            tempPos.x = 0;
        }

        if (tempPos.x + bounds.size.x > Screen.width)
        {
            tempPos.x = Screen.width - bounds.size.x;
        }

        if (tempPos.y < 0)
        {
            tempPos.y = 0;
        }

        if (tempPos.y + bounds.size.y > Screen.height)
        {
            tempPos.y = Screen.height - bounds.size.y;
        }

        // The clamp works on the bottom-left corner; adding half the size turns it back into the
        // centre that the transform position stands for.
        tempPos.x += bounds.size.x / 2;
        tempPos.y += bounds.size.y / 2;

        m_Trans.position = UICamera.currentCamera.ScreenToWorldPoint(tempPos);

        HeadLookAt();
    }

    private void HeadLookAt()
    {
        if (m_Player == null)
        {
            return;
        }
        //先终止当前瞬时的HeadLook,防止当前瞬时的HeadLook状态影响到Beg+HeadLook
        m_Player.StopHeadLookAt(false);
        
        //玩家在播完瞬时动画以后进入Beg+HeadLook状态
        m_Player.BeginHeadLookAt(true, false);
        m_Player.HeadLookAt(TargetVector());
    }

    private Vector3 TargetVector()
    {
        return GameManager.CurScene.CalcWorldPosFromUI(m_Trans.position, 10f);
    }

    public void OnDestroy()
    {
        if (m_Player != null)
        {
            m_Player.StopHeadLookAt(false);
        }
    }
}
