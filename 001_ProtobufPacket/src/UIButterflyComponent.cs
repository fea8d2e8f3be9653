/*
 * On Awake, including in edit mode, attaches a butterfly effect to this transform with the given
 * box size and depth.
 */
using UnityEngine;

/// <summary>
/// UI脚本点(按钮)
/// </summary>
[ExecuteInEditMode]
public class UIButterflyComponent : MonoBehaviour
{
    public Vector3 m_BoxSize = new Vector3(70, 70, 1);
    public int m_WidgetDepth = 100;

    private void Awake()
    {
        UIButterflyItem.TryAdd(transform, m_BoxSize, m_WidgetDepth);
    }
}
