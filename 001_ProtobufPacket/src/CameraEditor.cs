/*
 * Destroys its own GameObject as soon as Awake runs.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CameraEditor : MonoBehaviour {

    public bool update;
    private CameraController ctrl;

    void Awake()
    {
        Destroy(gameObject);        
    }	
}
