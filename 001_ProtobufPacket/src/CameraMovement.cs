/*
 * Drives a map view from keyboard and mouse each frame. WASD pans the map through MoveOffset, the
 * arrow keys tilt and rotate it, and releasing a mouse button starts a half-second eased zoom of
 * one level. ZoomTo stops any running zoom first, so only one zoom coroutine changes the level at
 * a time. DidRender is called when a movement key is released or a zoom animation ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorlaTec.API;
using DorlaTec.Geometry;
using System;

public class CameraMovement : MonoBehaviour
{
    [SerializeField]
    private MapController map;


    private IEnumerator zoom_coroutine;   

    private float Speed = 300;

    private void Update()
    {
        bool hasMoved = false;
        bool mapLabelHasChaged = false;

        float xOffset = 0;
        float yOffset = 0;
        //平移
        if (Input.GetKey(KeyCode.A))
        {
            xOffset = -1 * Speed * Time.deltaTime;
            hasMoved = true;

        }

        if (Input.GetKey(KeyCode.W))
        {
            yOffset = 1 * Speed * Time.deltaTime;
            hasMoved = true;

        }

        if (Input.GetKey(KeyCode.S))
        {
            yOffset = -1 * Speed * Time.deltaTime;
            hasMoved = true;

        }

        // Each key assigns its offset rather than adding to it. With A and D held together, D
        // wins, and in the same way S overrides W.
        if (Input.GetKey(KeyCode.D))
        {
            xOffset = 1 * Speed * Time.deltaTime;
            hasMoved = true;

        }
        // Releasing any pan, tilt or rotate key sets this flag. DidRender then runs once at the
        // end of that frame, not on every frame while a key is held.
        if (Input.GetKeyUp(KeyCode.A) || Input.GetKeyUp(KeyCode.W) || Input.GetKeyUp(KeyCode.S) || Input.GetKeyUp(KeyCode.D) || Input.GetKeyUp(KeyCode.UpArrow) || Input.GetKeyUp(KeyCode.DownArrow) || Input.GetKeyUp(KeyCode.LeftArrow) || Input.GetKeyUp(KeyCode.RightArrow))
        {
            mapLabelHasChaged = true;
        }
        if (hasMoved)
        {
            map.MoveOffset(xOffset, yOffset);
        }
        

        if (Input.GetKeyUp(KeyCode.Mouse1))
        {
            // Right-button release zooms out by one whole level. For example, 12.4 gives
            // Round(11.4) = 11, and with banker's rounding 10.5 gives Round(9.5) = 10.
            double zoomLevel = System.Math.Round(map.GetZoomLevel() - 1);
            ZoomTo(zoomLevel);
        }
        if (Input.GetKeyUp(KeyCode.Mouse0))
        {
            double zoomLevel = System.Math.Round(map.GetZoomLevel() + 1);
            ZoomTo(zoomLevel);
        }

        //倾斜拉伸
        if (Input.GetKey(KeyCode.UpArrow))
        {
            map.OverlookDelta(Time.deltaTime * 20);
        }

        if (Input.GetKey(KeyCode.DownArrow))
        {
            map.OverlookDelta(-Time.deltaTime * 20);
        }

        //旋转
        if (Input.GetKey(KeyCode.RightArrow))
        {
            map.RotateDelta(-Time.deltaTime * 20);
        }

        if (Input.GetKey(KeyCode.LeftArrow))
        {
            map.RotateDelta(Time.deltaTime * 20);
        }

        if (mapLabelHasChaged)
        {
            map.DidRender();
        }
    }

    private void ZoomTo(double zoomLevel)
    {
        double cur_zoom_level = map.GetZoomLevel();
        // Stopping the previous coroutine keeps two animations from writing the zoom level at
        // once. The new zoom then starts from whatever level is current, even partway through an
        // animation.
        if (zoom_coroutine != null)
        {
            StopCoroutine(zoom_coroutine);
            zoom_coroutine = null;
        }
        LogModule.DebugLog(zoomLevel + "level");
        zoom_coroutine = ZoomEnumerator(cur_zoom_level, zoomLevel, 0.5f);
        StartCoroutine(zoom_coroutine);


    }

    private IEnumerator ZoomEnumerator(double start, double end, float second)
    {
        float t = 0f;
        while (t <= 1)
        {
            // With second = 0.5, t passes 1 after about half a second of frames. Each frame sets
            // an eased zoom value between start and end.
            t += Time.deltaTime / second;
            double value = Interpolate.Quartic_EaseOut(start, end, t);
            map.SetZoomLevel(value);
            yield return null;
        }
        map.DidRender();
        yield break;
    }
}
