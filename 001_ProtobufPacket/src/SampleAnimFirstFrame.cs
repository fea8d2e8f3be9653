/*
 * Each time the object is enabled, this poses it at once from its Animation's current sampled
 * state.
 */
using UnityEngine;

public class SampleAnimFirstFrame : MonoBehaviour 
{
    void OnEnable()
    {
        Animation anim = GetComponent<Animation>();
        anim.Sample();
    }
}
