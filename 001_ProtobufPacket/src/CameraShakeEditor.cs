/*
 * Context-menu tool that fires a copy of the inspector shake. With a camera manager present it
 * reuses that manager's shake group; otherwise its own Update drives a local group on the main
 * camera.
 */
using UnityEngine;

public class CameraShakeEditor : MonoBehaviour
{
    public Shake shake;
    private ShakeGroup group = new ShakeGroup();

    [ContextMenu("Fire")]
    public void Fire()
    {
        if (GameManager.CameraManager != null)
        {
            group = GameManager.CameraManager.shakeGroup;
        }
        group.Clear();
        group.AddShake(new Shake().CopyFrom(shake));
    }

    void Update()
    {
        if (GameManager.CameraManager == null)
        {
            if (Camera.main != null)
            {
                group.UpdateShake(Camera.main.transform);
            }
        }
    }
}
