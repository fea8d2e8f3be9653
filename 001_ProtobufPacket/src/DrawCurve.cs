/*
 * Each frame, in edit mode as well, draws a curved path on this GameObject's LineRenderer: beg,
 * then sampleCount + 1 samples at t from 0 to 1, then end. Each axis remaps t through its own
 * AnimationCurve before it interpolates between beg and end, so the three curves shape the path
 * independently.
 */
using UnityEngine;

[ExecuteInEditMode]
public class DrawCurve : MonoBehaviour
{
    public Transform beg;
    public Transform end;

    public AnimationCurve curveX = new AnimationCurve(new[] { new Keyframe(0, 0), new Keyframe(1, 1) });
    public AnimationCurve curveY = new AnimationCurve(new[] { new Keyframe(0, 0), new Keyframe(1, 1) });
    public AnimationCurve curveZ = new AnimationCurve(new[] { new Keyframe(0, 0), new Keyframe(1, 1) });

    public Vector3 extra = new Vector3(0, 0, 0);
    public Vector3 extraScale = new Vector3(1, 1, 1);

    [Range(0, 10)]
    public int sampleCount = 5;

    private LineRenderer m_LineRenderer;

    void Update () {
        if (m_LineRenderer == null)
        {
            m_LineRenderer = GetComponent<LineRenderer>();
        }
        if (m_LineRenderer == null)
        {
            return;
        }
        // This count is set before the endpoint check, so it changes even on frames where nothing
        // is drawn.
        m_LineRenderer.positionCount = sampleCount + 3;

        if (beg == null || end == null)
        {
            return;
        }
        int index = 0;
        m_LineRenderer.SetPosition(index++, beg.position);
        float step = 1.0f / sampleCount;
        float t = 0;
        Vector3 posBeg = beg.position;
        Vector3 posEnd = end.position;
        for (int i = 0; i < sampleCount + 1; i++)
        {
            float tX = curveX.Evaluate(t);
            float tY = curveY.Evaluate(t);
            float tZ = curveZ.Evaluate(t);

            // extra.x is added in proportion to tX, then the whole world coordinate is multiplied
            // by extraScale.x; beg.x 0, end.x 10, extra.x 2, tX 0.5 and scale 1 give 5 + 1 = 6.
            float x = (Mathf.LerpUnclamped(posBeg.x, posEnd.x, tX) + Mathf.LerpUnclamped(0, extra.x, tX)) * extraScale.x;
            float y = (Mathf.LerpUnclamped(posBeg.y, posEnd.y, tY) + Mathf.LerpUnclamped(0, extra.y, tY)) * extraScale.y;
            float z = (Mathf.LerpUnclamped(posBeg.z, posEnd.z, tZ) + Mathf.LerpUnclamped(0, extra.z, tZ)) * extraScale.z;

            m_LineRenderer.SetPosition(index++, new Vector3(x, y, z));
            t += step;
        }        
        m_LineRenderer.SetPosition(index, end.position);
    }
}
