/*
 * Setting repositionNow makes the next Update place each active child, in sibling order, an equal
 * angle step apart on a circle of radius around this object's origin.
 */
using UnityEngine;

// Lays its active children out evenly on a circle (the turntable's prize ring) when repositionNow is set.
public class UICircleGrid : MonoBehaviour
{
    public float radius = 200f;
    public float startAngle = 90f;
    public bool repositionNow = false;

    void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    void Reposition()
    {
        // Active children are counted first because the angle step is 360 divided by that count.
        int count = 0;
        for (int i = 0; i < transform.childCount; ++i)
        {
            if (transform.GetChild(i).gameObject.activeSelf) ++count;
        }
        if (count == 0)
        {
            // With no active child nothing moves, and the step is never divided by zero.
            return;
        }

        int index = 0;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            if (!child.gameObject.activeSelf) continue;
            // clockwise from startAngle
            float angle = (startAngle - 360f * index / count) * Mathf.Deg2Rad;
            // With count 4 and startAngle 90, indices 0 to 3 land at 90, 0, -90 and -180 degrees:
            // top, right, bottom, left.
            child.localPosition = new Vector3(Mathf.Cos(angle) * radius, Mathf.Sin(angle) * radius, 0f);
            ++index;
        }
    }
}
