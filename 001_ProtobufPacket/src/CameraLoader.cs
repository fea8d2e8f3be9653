/*
 * On Awake, when m_IsAutoLoad is set, loads the asset at "Camera/" plus cameraName under this
 * transform through AssetManager.LoadObj.
 */
using Games.Flow;
using UnityEngine;

public class CameraLoader : MonoBehaviour
{
    public string cameraName = "Main Camera";
    public bool m_IsAutoLoad = true;

    void Awake()
    {
        if (m_IsAutoLoad)
            LoadCamera();
    }

    public GameObject LoadCamera()
    {
        return AssetManager.LoadObj(string.Concat("Camera/", cameraName), transform, cameraName, true);
    }
}
