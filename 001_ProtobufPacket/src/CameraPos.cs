/*
 * Attaches a serialized camera config id to a GameObject; it defaults to -1.
 */
using UnityEngine;

public class CameraPos : MonoBehaviour
{
    [SerializeField]
    public int CameraCfgId = -1;
}
