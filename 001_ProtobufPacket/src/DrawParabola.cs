/*
 * Each frame, in edit mode as well, draws an arc on this GameObject's LineRenderer: beg, then
 * sampleCount samples along the straight line between the endpoints plus a vertical bulge, then
 * end. The bulge size comes from the endpoint positions, range and a drifting random factor, and
 * the offset is rotated about Z by angle degrees.
 */
using UnityEngine;

[ExecuteInEditMode]
public class DrawParabola : MonoBehaviour
{
    public Transform beg;
    public Transform end;

    public Vector2 range = new Vector2(0, 1);
    public float smooth = 1.5f;
    public float angle;

    [Range(0, 0.1f)]
    public float noise = 0.01f;

    [Range(0, 10)]
    public int sampleCount = 5;

    public float startWidth = 1.0f;
    public float endWidth = 1.0f;

    private float lastNoise = 1;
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

        m_Renderer.SetWidth(startWidth*transform.lossyScale.x, endWidth * transform.lossyScale.x);

        m_Renderer.positionCount = sampleCount + 2;

        if (beg == null || end == null)
        {
            return;
        }
        int index = 0;
        m_Renderer.SetPosition(index++, beg.position);
        float step = 1.0f / sampleCount;
        float t = 0;
        Vector3 posBeg = beg.position;
        Vector3 posEnd = end.position;
        Vector2 posBeg2D = new Vector2(posBeg.x, posBeg.z);
        Vector2 posEnd2D = new Vector2(posEnd.x, posEnd.z);
        float heightDif = posBeg.y - posEnd.y;
        // This is the dot product of the two world positions, not of directions. It is floored at
        // 0 and raised to smooth, and it picks the bulge size between range.x and range.y.
        float dot = Mathf.Pow(Mathf.Max(0f, Vector3.Dot(posBeg, posEnd)), smooth);
        const float EPS = 0.001f;
        float parabolaScale = Mathf.Lerp(range.x, range.y, dot) * Mathf.Sign(heightDif) * -1;
        // A random walk starting from 1: each frame adds a value in the range -noise to noise, so
        // the scale jitters and drifts over time.
        lastNoise = Random.Range(-noise, noise) + lastNoise;
        parabolaScale *= lastNoise;

        for (int i = 0; i < sampleCount; i++)
        {
            float y = Mathf.Lerp(posBeg.y, posEnd.y, t);
            Vector2 sample = Vector2.Lerp(posBeg2D, posEnd2D, t);
            float dis2Beg = Vector2.Distance(sample, posBeg2D);
            float dis2End = Vector2.Distance(posBeg2D, posEnd2D);
            float n = parabolaScale / (0.25f * dis2End * dis2End + EPS);
            // The factor d(d - D) is zero at both ends and lowest at d = D/2, where it equals
            // -D²/4, so the midpoint offset is about -parabolaScale.
            float yOffset = dis2Beg * (dis2Beg - dis2End) * n;
            Vector3 offset = Quaternion.Euler(0, 0, angle) * new Vector3(0, yOffset, 0);
            m_Renderer.SetPosition(index++, new Vector3(sample.x, y, sample.y) + offset);
            t += step;
        }
        m_Renderer.SetPosition(index, end.position);
    }
}
