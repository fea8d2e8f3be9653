/*
 * Holds a 2D position, a time value and a world-space position.
 */
using UnityEngine;
using TEngine;

public class PointData
{
    public Vector2 pos;
    public float time;
    public Vector3 worldPos;

}
