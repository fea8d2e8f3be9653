/*
 * Each frame, in edit mode as well as play mode, lays the LineRenderer on this GameObject as a
 * straight run of point evenly spaced positions from begin to end, with both widths multiplied by
 * the world scale x. While playing, it also scrolls the main texture offset of that renderer's
 * material by uvMain per second.
 */
using UnityEngine;

[ExecuteInEditMode]
public class AnimLine : MonoBehaviour
{
    public Transform begin;
    public Transform end;

    public int point = 2;
    public Vector2 uvMain = new Vector2(1, 0);
    public Vector2 uvMaskNoise = new Vector2(0,0);

    public float startWidth = 1.0f;
    public float endWidth = 1.0f;

    private Vector2 offset;
    private LineRenderer m_Renderer;
    private Material mat;
    
    void Update ()
    {
        if (m_Renderer == null)
        {
            m_Renderer = GetComponent<LineRenderer>();
            if (Application.isPlaying)
            {
                // Fetched only in play mode, the only mode in which the offset scroll below runs.
                mat = m_Renderer.material;
            }
        }
        if (m_Renderer == null)
        {
            return;
        }

        if (begin == null || end == null)
        {
            return;
        }

        m_Renderer.startWidth = startWidth * transform.lossyScale.x;
        m_Renderer.endWidth = endWidth * transform.lossyScale.x;
        m_Renderer.positionCount = point;

        // Spacing by point - 1 puts the last position at t = 1; point 5 gives t = 0, 0.25, 0.5,
        // 0.75, 1.
        float step = 1.0f / (point - 1);
        float t = 0;
        for (int i = 0; i < point; i++)
        {
            m_Renderer.SetPosition(i, Vector3.Lerp(begin.position, end.position, t));
            t += step;
        }

        if (Application.isPlaying)
        {
            offset += Time.deltaTime * uvMain;
            // Wrapping keeps each component near 0 to 1; 0.99 plus 0.02 becomes 1.01 and wraps to
            // 0.01.
            if (offset.x < 0) offset.x++;
            if (offset.y < 0) offset.y++;
            if (offset.x > 1) offset.x--;
            if (offset.y > 1) offset.y--;

            mat.SetTextureOffset("_MainTex", offset);
        }
    }
}
