/*
 * Applies shader as a replacement shader with replaceTag to cam while enabled, and resets it on
 * disable.
 */
using UnityEngine;

public class ReplaceCameraShader : MonoBehaviour
{
    public Shader shader;
    public string replaceTag;
    public Camera cam;

    void OnEnable()
    {
        if (null != cam)
            cam.SetReplacementShader(shader, replaceTag);
    }

    void OnDisable()
    {
        if (null != cam)
            cam.ResetReplacementShader();
    }
}
