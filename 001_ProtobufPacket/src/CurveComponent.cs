/*
 * Scene holder for control transforms, a sample count, a shared curve and a per-meteor curve list.
 */
using UnityEngine;
using System.Collections.Generic;

public class CurveComponent : MonoBehaviour
{
    public List<Transform> tfLs = new List<Transform>();
    public int sample = 10;
    public Curve curve = new Curve();
    public List<Curve> curvs = new List<Curve>();
}
