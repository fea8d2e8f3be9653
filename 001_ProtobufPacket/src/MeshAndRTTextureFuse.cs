/*
 * Animates a dissolve that sweeps an outline of UV points inward toward the painter's UV center.
 * Play precomputes each point's direction and distance to the center, then each frame reads the
 * dissolve and scale curves at normalized time and calls DoAction. DoAction hands the previous
 * frame's drawn indices back to the painter, draws brush stamps along the moved outline and
 * records the new indices in fuseIndexPool. Clear returns those indices the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MeshAndRTTextureFuse : MonoBehaviour
{

    public MeshAndRTTexturePainter painter;
    [CustomLabel("溶解度")]
    public AnimationCurve disCurve;
    public AnimationCurve scaleCurve;

    private List<int> tempFuseIndex;
    public float duration = 1;
    private List<int> fuseIndexPool = new List<int>();

    // 模型的外边界点
    public IEnumerator Play(List<Vector2> points)
    {
        if (points == null || points.Count <= 0)
        {
            yield break;
        }

        Vector2 center = painter.GetUVCenter();
        List<Vector2> dirLs = new List<Vector2>();
        List<float> lenLs = new List<float>();
        for (int i = 0; i < points.Count; i++)
        {
            Vector2 dir = center - points[i];
            float len = dir.magnitude;
            dir.Normalize();
            dirLs.Add(dir);
            lenLs.Add(len);
        }

        float time = 0;
        // The loop ends once elapsed time passes duration; a duration of zero or less exits on the
        // first pass without drawing.
        while (time <= duration)
        {
            if (duration > 0)
            {
                // 溶解度
                float val1 = disCurve.Evaluate(time/duration);
                
                yield return new WaitForEndOfFrame();  // 等一帧
                
                time += Time.deltaTime;

                float val2 = disCurve.Evaluate(time / duration);

                float scale = scaleCurve.Evaluate(time / duration);

                DoAction(points, dirLs, lenLs, val1, val2, scale); 
            }
            else
            {
                yield break;
            }

        }


    }

    void DoAction(List<Vector2> points, List<Vector2> dirLs, List<float> lenLs, float val1, float val2, float scale)
    {
        painter.SetPoolIndex(fuseIndexPool);
        fuseIndexPool.Clear();

        Vector2 oriPos = Vector2.zero;
        float oriScale = 0;

        if (points.Count > 0 && dirLs.Count > 0 && lenLs.Count > 0)
        {
            GetFusePoint(points[0], dirLs[0], lenLs[0], val1, val2, scale, out oriPos, out oriScale);
            painter.Draw(oriPos, oriScale, out tempFuseIndex);

            if (tempFuseIndex != null)
            {
                fuseIndexPool.AddRange(tempFuseIndex);
            }
        }

        for (int i = 1; i < points.Count && i < lenLs.Count && i < dirLs.Count; i++)
        {
            Vector2 endPos;
            float endScale;

            GetFusePoint(points[i], dirLs[i], lenLs[i], val1, val2, scale, out endPos, out endScale);

            float dis = Vector2.Distance(oriPos, endPos);

            // Points within minSize of the last drawn point are skipped without updating oriPos,
            // so the next distance is measured from the last stamp drawn.
            if (dis > painter.minSize)
            {
                if (dis <= painter.maxSize)
                {
                    painter.Draw(endPos, endScale, out tempFuseIndex);
                }
                else
                {
                    Vector2 dir = (endPos - oriPos).normalized;
                    float tempDis = dis;
                    int j = 1;
                    List<Vector3> posLs = new List<Vector3>();
                    // Splits a long gap into maxSize steps: with dis 2.5 and maxSize 1 it adds
                    // oriPos+dir, then oriPos+dir*2, then endPos once less than maxSize remains.
                    while (tempDis > 0)
                    {
                        Vector2 tempPos = endPos;
                        if (tempDis > painter.maxSize)
                        {
                            tempPos = oriPos + dir * painter.maxSize * j;
                        }

                        posLs.Add(tempPos);
                        tempDis -= painter.maxSize;
                        j++;
                    }

                    painter.Draw(posLs, Mathf.Max(endScale, oriScale), out tempFuseIndex);
                }

                oriPos = endPos;
                oriScale = endScale;

                if (tempFuseIndex != null)
                {
                    fuseIndexPool.AddRange(tempFuseIndex);
                }
            }
        }
    }

    void GetFusePoint(Vector2 ori, Vector2 dir, float len, float val1, float val2, float scale, out Vector2 point, out float size)
    {
        // A val1 of 0 keeps the outline point and 1 lands on the center. Size takes the larger of
        // the enlarged brush and scale/10, e.g. brushSize 0.02, burshScale 1 and scale 0.5 give
        // max(0.04, 0.05) = 0.05.
        point = ori + dir * (val1) * len;
        size = Mathf.Max(painter.brushSize * (painter.burshScale + 1), scale / 10);
    }

    public void Clear()
    {
        painter.SetPoolIndex(fuseIndexPool);
        fuseIndexPool.Clear();
    }
}
