/*
 * Makes a character model in the role-select scene tappable. A tap that lands on no UI element
 * selects the linked role data, and SetEnable turns the model's collider on or off.
 */
using UnityEngine;
using Games;

public class SelectRole3DItem : MonoBehaviour
{
    public SelectRoleItemUIData uiItem;
    public CapsuleCollider col;

    public void OnMouseUpAsButton()
    {
        //埋点
        PlatformHelper.RecordEvent("角色选择查看");
        Vector3 touchPos = new Vector3();
        // Only touch input counts. With no active touch nothing is selected, although the event
        // above has already been recorded.
        if (Input.touchCount < 1)
        {
            return;
        }

        touchPos = Input.GetTouch(0).position;
        // A tap that hits NGUI UI is left to the UI and does not select the role.
        if (UICamera.Raycast(touchPos))
        {
            return;
        }

        if (uiItem != null)
        {
            uiItem.OnSelectRole();
        }
    }

    public void SetEnable(bool b)
    {
        if (col != null)
        {
            col.enabled = b;
        }
    }
}
