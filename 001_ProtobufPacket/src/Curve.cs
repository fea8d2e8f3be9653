/*
 * Approximates a chain of cubic Bezier segments with a polyline and looks up positions and
 * directions on it by travelled distance. Calculate samples each pair of consecutive points into
 * path and records the running length at every sample in pathLenLs, keeping both lists the same
 * length. GetPoint, GetDir and GetCurveLen read only those lists, so Calculate must run first;
 * until then they return fallbacks.
 */
using UnityEngine;
using System.Collections.Generic;

public struct CurvePoint
{
    public Vector3 pos;
    public Vector3 dir;
    public CurvePoint(Vector3 pPos, Vector3 pDir)
    {
        pos = pPos;
        dir = pDir;
    }
}

public class Curve
{
    public List<Vector3> path = new List<Vector3>();
    private List<float> pathLenLs = new List<float>();

    public void Calculate(List<Transform> tfLs, int sample = 100)
    {
        path.Clear();
        pathLenLs.Clear();
        if (null == tfLs || tfLs.Count <= 1 || sample <= 0)
        {
            return;
        }
        List<CurvePoint> pointLs = new List<CurvePoint>();
        for (int i = 0; i < tfLs.Count; i++)
        {
            if (null == tfLs[i])
            {
                continue;
            }
            // The tangent length scales with the transform's lossy z scale, so scaling a control
            // transform strengthens its pull on the curve.
            pointLs.Add(new CurvePoint()
            {
                pos = tfLs[i].position,
                dir = tfLs[i].forward * tfLs[i].lossyScale.z,
            });
        }
        Calculate(pointLs, sample);
    }

    public void Calculate(List<CurvePoint> pointLs, int sample = 100)   //采样计算点
    {
        path.Clear();
        pathLenLs.Clear();
        if (null == pointLs || pointLs.Count <= 1 || sample <= 0)
        {
            return;
        }
        pathLenLs.Add(0);
        float pathLen = 0;
        for (int i = 1; i < pointLs.Count; i++)
        {
            CurvePoint start = pointLs[i-1];
            CurvePoint end = pointLs[i];
            // Each segment takes sample + 1 points, so every segment join is sampled twice with
            // zero length between; 3 points at sample 10 give 22 points.
            for (int j = 0; j <= sample; j++)
            {
                float t = (float)j / (float)sample;  //采样坐标
                // Cubic Bezier with control points start.pos + start.dir and end.pos - end.dir, so
                // the curve leaves along start.dir and arrives along end.dir.
                Vector3 pathPoint = Mathf.Pow(1 - t, 3) * start.pos + Mathf.Pow(t, 3) * end.pos
                                    + 3 * t * Mathf.Pow(1 - t, 2) * (start.pos + start.dir)
                                    + 3 * Mathf.Pow(t, 2) * (1 - t) * (end.pos - end.dir);    //公式
                path.Add(pathPoint);
                if (path.Count > 1)
                {
                    pathLen += (path[path.Count - 1] - path[path.Count - 2]).magnitude;         //路程增加
                    pathLenLs.Add(pathLen);
                }
            }
        }
    }

    public Vector3 GetPoint(float distance, out float t)
    {
        if (pathLenLs.Count < 1)
        {
            t = 1;
            return Vector3.zero;
        }
        if (path.Count < pathLenLs.Count)
        {
            t = 1;
            return Vector3.zero;
        }
        // A non-positive distance returns the start point but reports t as 1.
        if (distance <= 0)
        {
            t = 1;
            return path[0];
        }
       
        for (int i = 1; i < pathLenLs.Count; i++)
        {
            // Zero-length steps such as segment joins are skipped, so the rate below never divides
            // by zero.
            if (pathLenLs[i] > distance && pathLenLs[i] - pathLenLs[i - 1] > 0 && pathLenLs[pathLenLs.Count-1] > 0)
            {
                // t is the fraction of total length; e.g. lengths [0, 1, 3] and distance 2 give i
                // = 2, rate 0.5 and t = 2/3.
                t = distance / pathLenLs[pathLenLs.Count - 1];
                float rate = (distance - pathLenLs[i - 1]) / (pathLenLs[i] - pathLenLs[i - 1]);
                return Vector3.Lerp(path[i - 1], path[i], rate);    //路线过了一半，返回线性插值
            }
        }
        // Distances at or beyond the total length return the last point.
        t = 1;
        return path[path.Count - 1];
    }

    public Vector3 GetDir(float distance)
    {
        if (pathLenLs.Count < 1)
        {
            return Vector3.forward;
        }
        if (path.Count < pathLenLs.Count)
        {
            return Vector3.forward;
        }
        if (distance <= 0)
        {
            return Vector3.forward;
        }

        for (int i = 1; i < pathLenLs.Count; i++)
        {
            if (pathLenLs[i] > distance)
            {
                // Returns the direction of the sampled step that contains distance; out-of-range
                // distances give Vector3.forward.
                return Vector3.Normalize(path[i] - path[i - 1]);
            }
        }
        return Vector3.forward;
    }

    public float GetCurveLen()
    {
        return pathLenLs.Count > 0 ? pathLenLs[pathLenLs.Count - 1] : 0;
    }
}
