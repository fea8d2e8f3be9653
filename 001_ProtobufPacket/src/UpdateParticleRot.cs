/*
 * Keeps a world-space particle system's new particles aligned with the emitter. Each frame it
 * copies the transform's Euler angles plus rotOffset, converted to radians, into the 3D start
 * rotation.
 */
using UnityEngine;

public class UpdateParticleRot : MonoBehaviour {

    public Vector3 rotOffset;
    ParticleSystem ps;
    Transform trans;
    void Awake()
    {
        ps = GetComponent<ParticleSystem>();
        // In any simulation space other than World, the component disables itself and changes
        // nothing.
        if (ps.main.simulationSpace != ParticleSystemSimulationSpace.World)
        {
            enabled = false;
            return;
        }
        var main = ps.main;
        main.startRotation3D = true;
        trans = transform;
    }
    void Update()
    {
        if (ps == null) { return; }
        
        var delta = trans.eulerAngles + rotOffset;

        var main = ps.main;
        // For example, eulerAngles.y of 90 with no offset gives a startRotationY of π/2.
        main.startRotationX = delta.x * Mathf.Deg2Rad;
        main.startRotationY = delta.y * Mathf.Deg2Rad;
        main.startRotationZ = delta.z * Mathf.Deg2Rad;

    }
}
