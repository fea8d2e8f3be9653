/*
 * Moves this object through a chain of points in turn, using the targets' positions when any are
 * assigned and posList otherwise. Play runs the motion as a coroutine, and it starts again each
 * time the object is enabled. The total duration is split across legs by weights from timeCurve.
 * Each leg faces its end point, lerps there, and then calls onPosToTarget with the leg index.
 */
using UnityEngine;
using System.Collections;

public class EffectBounceBall : MonoBehaviour
{

    public float duration = 1;

    public AnimationCurve timeCurve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 0));

    public Transform[] targets;
    public Vector3[] posList;

    public delegate void OnPosToTarget(int index);
    public OnPosToTarget onPosToTarget;

    Transform cachedTrans;
    void Awake()
    {
        cachedTrans = transform;
    }

    void OnEnable()
    {
        Play();
    }

    public void Play()
    {
        if (targets == null || targets.Length == 0)
        {
            if (posList == null || posList.Length == 0)
            {
                return;
            }
        }
        // Stopping first means a replay starts from the current position instead of running two
        // movements at once.
        StopAllCoroutines();
        StartCoroutine(_Move());
    }

    IEnumerator _Move()
    {
        int len = 0;
        if (targets != null && targets.Length != 0)
        {
            len = targets.Length;
        }
        else if (posList != null && posList.Length != 0)
        {
            len = posList.Length;
        }

        float[] tmp = new float[len];
        float sum = 0;
        for (int i = 0; i < len; i++)
        {
            // Each leg's weight is the curve value at its share of the list plus 0.5: with the
            // default curve and two points the weights are 1.5 and 1.0, so a duration of 1 gives
            // legs of 0.6 and 0.4 seconds.
            tmp[i] = timeCurve.Evaluate(i / (float)len) + 0.5f;
            sum += tmp[i];
        }
        for (int i = 0; i < tmp.Length; i++)
        {
            tmp[i] = (tmp[i] / sum) * duration;
        }

        for (int i = 0; i < len; i++)
        {
            Vector3 endPos = Vector3.zero;
            if (targets != null && targets.Length != 0)
            {
                Transform target = targets[i];
                if (target == null)
                {
                    // A missing target skips its leg, with no movement and no callback for that
                    // index.
                    continue;
                }
                endPos = target.position;
            }
            else if (posList != null && posList.Length != 0)
            {
                endPos = posList[i];
            }
            Vector3 beginPos = cachedTrans.position;
            cachedTrans.LookAt(endPos);

            float time = tmp[i];
            float timer = 0;
            while (timer < time)
            {
                cachedTrans.position = Vector3.Lerp(beginPos, endPos, (timer / time));
                timer += Time.deltaTime;
                // Yields only while time remains, so the last frame goes straight to the exact end
                // position.
                if (timer < time)
                {
                    yield return null;
                }
            }
            cachedTrans.position = endPos;
            if (onPosToTarget != null)
            {
                onPosToTarget(i);
            }
        }

    }
}
