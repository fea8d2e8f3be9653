/*
 * Plays a jagged lightning chain on a child LineRenderer. Play resets state and waits delayTime,
 * then starts updates and, if aliveTime is positive, deactivates the GameObject after that time.
 * While it runs, Update regenerates random points between the endpoints every randomIntervalTime,
 * up to randomCount + 1 times, or with no limit when randomCount is negative. It reveals the chain
 * point by point over about spreadTime. The endpoints come from beg and end, or from begPos and
 * endPos when useFixPoint is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LightChain : MonoBehaviour
{
    public bool autoPlay = true;
    public float aliveTime = -1;
    public float spreadTime = 0.1f;
    public int randomCount = 2;
    public float randomIntervalTime = 0.05f;
    public Transform beg;
    public Transform end;

    //Use FixPoint
    public bool useFixPoint = false;
    public Vector3 begPos;
    public Vector3 endPos;


    [Range(0f, 3f)]
    public float xRadius = 0.1f;

    [Range(0f, 3f)]
    public float yRadius = 0.1f;

    [Range(0f, 3f)]
    public float zRadius = 0.1f;


    public AnimationCurve radiusCurve = new AnimationCurve(new[] { new Keyframe(0, 1), new Keyframe(1, 1) });


    [Range(0, 20)]
    public int sampleCount = 5;
    public float delayTime;

    private LineRenderer lineRenderer;

    /// <summary>
    /// Set on each regeneration so that a fully revealed chain is redrawn once with the new points.
    /// </summary>
    bool dirty = true;

    private float randIntervalTimer;
    private int randCounter;

    private float spreadTimer;
    private float spreadTimeOne;
    /// <summary>
    /// Number of points currently drawn; it starts at 2 because Renderer always draws the first
    /// two.
    /// </summary>
    int currPointIndex;



    List<Vector3> points;

    bool isStart;

    private void OnEnable()
    {
        if (autoPlay)
            Play();
    }

    public void Play()
    {
        Init();

        if (delayTime > 0)
            Invoke("DoPlay", delayTime);
        else
            DoPlay();
    }

    void DoPlay()
    {
        isStart = true;

        if(aliveTime > 0)
            Invoke("Stop", aliveTime);
    }

    public void Stop()
    {
        gameObject.SetActive(false);
    }

    private void Init()
    {
        isStart = false;
        points = new List<Vector3>();
        randCounter = 0;
        randIntervalTimer = 0;
        currPointIndex = 2;
        spreadTimer = 0;
        if (lineRenderer == null)
        {
            lineRenderer = GetComponentInChildren<LineRenderer>();
        }

        lineRenderer.positionCount = 0;
    }

    private void Update()
    {
        if (!isStart)
            return;

        if (lineRenderer == null)
        {
            return;
        }
        if (!useFixPoint)
        {
        if (beg == null || end == null)
        {
            return;
        }
        }

        // Init sets randIntervalTimer to 0, so the first running frame generates points at once.
        if (randIntervalTimer <= 0)
        {
            if (randomCount < 0 || randCounter <= randomCount)
            {
                randCounter++;
                GenPoint();
                // The reveal is split into Count + 1 slices: 6 points with spreadTime 0.1 give
                // about 0.0143 s per point.
                spreadTimeOne = spreadTime / (points.Count + 1);
                randIntervalTimer = randomIntervalTime;
                dirty = true;
            }
        }
        else
        {
            randIntervalTimer -= Time.deltaTime;
        }

        if (currPointIndex < points.Count)
        {
            if (spreadTimeOne > 0.00001f)
            {
                if (spreadTimer <= 0)
                {
                    spreadTimer = spreadTimeOne;

                    float deltaTime = Time.deltaTime;
                    // Reveals as many points as fit in this frame's time; deltaTime 0.033 at
                    // 0.0143 per point reveals 3.
                    int c = Mathf.CeilToInt(deltaTime / spreadTimeOne);
                    for (int i = 0; i < c; i++)
                    {
                        if (currPointIndex >= points.Count)
                            break;

                        currPointIndex++;
                        Renderer();
                    }
                }
                else
                {
                    spreadTimer -= Time.deltaTime;
                }
            }
            else
            {
                // A near-zero time per point shows the whole chain at once.
                currPointIndex = points.Count;
                Renderer();
            }
        }
        else
        {
            if (dirty)
            {
                Renderer();
                dirty = false;
            }
        }
    }

    void GenPoint()
    {
        float step = 1.0f / sampleCount;
        float t = 0;
        Vector3 posBeg = begPos;
        Vector3 posEnd = endPos;
        if (!useFixPoint)
        {
            if (beg != null && end != null)
            {
                posBeg = beg.position;
                posEnd = end.position;
            }
        }

        float sqrMagnitude = Vector3.SqrMagnitude(posEnd - posBeg);
        // When the endpoints are closer than about 0.03 units, the previous points are left
        // untouched.
        if (sqrMagnitude <= 0.001f)
            return;
        Vector3 normd = (posEnd - posBeg).normalized;

        points.Clear();
        points.Add(posBeg);
        // sampleCount - 1 inner points plus the two ends give sampleCount + 1 points in total.
        for (int i = 0; i < sampleCount-1; i++)
        {
            t += step;
            Vector3 mid = Vector3.Lerp(posBeg, posEnd, t);
            float radiusX = UnityEngine.Random.Range(-xRadius, xRadius);
            float radiusY = UnityEngine.Random.Range(-yRadius, yRadius);
            float radiusZ = UnityEngine.Random.Range(-zRadius, zRadius);

            float curveV = radiusCurve.Evaluate(t);
            Vector3 center = new Vector3(radiusX, radiusY, radiusZ) * curveV;
            // The random offset is scaled by radiusCurve at t and then by the absolute length of
            // its own projection on the line direction, so the displacement grows with how far the
            // offset points along the line.
            float centerDis = Mathf.Abs(Vector3.Dot(normd, center));
            points.Add( mid + center * centerDis);
        }
        points.Add(posEnd);
    }

    void Renderer()
    {
        if (points.Count < 2)
            return;

        int index = 0;
        lineRenderer.positionCount = 2;
        lineRenderer.SetPosition(index++, points[0]);
        lineRenderer.SetPosition(index++, points[1]);
        // Each further point up to currPointIndex grows positionCount by one before it is set.
        for (int i = index; i < currPointIndex; i++)
        {
            if (i >= points.Count)
                continue;
            lineRenderer.positionCount++;
            lineRenderer.SetPosition(i, points[i]);
        }
    }

    [ContextMenu("Fire")]
    public void Fire()
    {
        Play();
        GenPoint();
        // Draws every point at once, regardless of delayTime or the spread timing.
        currPointIndex = points.Count;
        Renderer();
    }
}
