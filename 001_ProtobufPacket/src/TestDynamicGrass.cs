/*
 * Turns a disabled `DynamicGrass` back on for any collider entering this trigger.
 */
using UnityEngine;

public class TestDynamicGrass : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        DynamicGrass grass = other.GetComponent<DynamicGrass>();
        if (null != grass && !grass.enabled) grass.enabled = true;
    }
}
