/*
 * Runs one off-screen indicator, positioned and given its target by OffScrNpcTipsMgr. Each frame
 * it sets its icon to 30% alpha when a collider in mask lies within 100 units along the main
 * camera's ray through the indicator's screen point, and to full alpha otherwise. Clicking it
 * makes the main player move to the character that owns target.
 */
using UnityEngine;
using Games.LogicObj;
public class OffScrTipItem : MonoBehaviour
{
    public Transform target;
    public UISprite icon;
    public LayerMask mask;
    private Transform _trans;
    /// <summary>
    /// Caches the transform on first use.
    /// </summary>
    public Transform transformCached
    {
        get
        {
            if (_trans == null)
            {
                _trans = transform;
            }
            return _trans;
        }
    }
    private Transform _IconTrans;
    public Transform IconTransCached
    {
        get
        {
            if (_IconTrans == null)
                _IconTrans = icon.transform;
            return _IconTrans;
        }
    }
    void Update()
    {
        if (null == GameManager.CurScene)
        {
            return;
        }

        var mainCamera = CameraPipeline.MainOrFirstCamera;
        if (null == mainCamera)
            return;

        Camera uiRootCam = GameManager.CurScene.UICamera_Camera;
        if (null == uiRootCam)
            return;

        // Converts the indicator's position to screen pixels with the UI camera, then casts from
        // the main camera through that same pixel.
        var screenCenter = uiRootCam.WorldToScreenPoint(transformCached.position);
        var ray = mainCamera.ScreenPointToRay(screenCenter);

        var originalC = icon.color;
        if (Physics.Raycast(ray, 100.0f, mask))
        {
            // Only alpha changes; the icon's RGB is kept.
            icon.color = new Color(originalC.r, originalC.g, originalC.b, 0.3f);
        }
        else
        {
            icon.color = new Color(originalC.r, originalC.g, originalC.b, 1.0f);
        }
    }

    void OnClick()
    {
        if (ObjManager.MainPlayer == null)
            return;

        // Looks for the character on target or any of its parents.
        var npc = target.GetComponentInParent<Obj_Char>();
        if (npc == null)
            return;

        ObjManager.MainPlayer.MoveTo(npc, -1.0f, 1004);
    }
}
