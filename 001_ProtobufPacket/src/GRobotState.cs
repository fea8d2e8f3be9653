/*
 * Keeps a static flag for whether the robot view is open; disabling or destroying this component
 * clears it.
 */
#region 顶部的引用
using UnityEngine;

#endregion


public class GRobotState : MonoBehaviour
{

    public static bool isGRobotOpen = false;

    private void OnDisable()
    {
        isGRobotOpen = false;
    }

    public void OnDestroy()
    {
        isGRobotOpen = false;
    }
}
