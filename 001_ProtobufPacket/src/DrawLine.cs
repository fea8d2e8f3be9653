/*
 * Every frame, in edit mode as well, copies the world positions of points, in order, into the
 * LineRenderer on this GameObject; a null array leaves the line as it was.
 */
using UnityEngine;

[ExecuteInEditMode]
public class DrawLine : MonoBehaviour
{
    public Transform[] points;

    private LineRenderer m_Renderer;


    void Update ()
    {
        if (m_Renderer == null)
        {
            m_Renderer = GetComponent<LineRenderer>();
        }
        if (m_Renderer == null)
        {
            return;
        }

        if (points == null)
        {
            return;
        }
        m_Renderer.positionCount = points.Length;
        for (int i = 0; i < points.Length; i++)
        {
            m_Renderer.SetPosition(i, points[i].position);
        }

    }
}
