/*
 * Turns short single-finger taps into touches on role parts. It records the time a touch begins;
 * if the touch ends within 0.2 s, it raycasts from m_camera and calls Touch on any RoleTouchPart
 * found on the first collider hit.
 */
using UnityEngine;

public class RoleTouchManger : MonoBehaviour
{
    public Camera m_camera;
    private float m_PressTime;
    const float ValidClickTime = 0.2f;

    void Update()
    {
        var mouse = new Vector3();

        if (Input.touchCount != 1)
            return;
        if (Input.GetTouch(0).phase == TouchPhase.Began)
        {
            m_PressTime = Time.time;
        }

        if (Input.GetTouch(0).phase != TouchPhase.Ended)
            return;

        // A longer press, for example 0.3 s, is ignored and the press time is reset.
        if (Time.time - m_PressTime > ValidClickTime)
        {
            m_PressTime = 0.0f;
            return;
        }

        mouse = Input.GetTouch(0).position;

        //获取射线探测   
        var ray = m_camera.ScreenPointToRay(mouse);
        RaycastHit hit;

        //执行射线，获取第一个碰撞到的物体并返回碰撞点   
        if (!Physics.Raycast(ray, out hit))
            return;

        if (hit.collider == null)
            return;

        var point = hit.collider.GetComponent<RoleTouchPart>();
        if (point != null)
        {
            point.Touch();
        }
    }

}
