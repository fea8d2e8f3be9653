/*
 * Renders the attached Camera once into an off-screen texture and saves the result as a JPEG file;
 * it can be run from the component's inspector context menu.
 */
using System;
using System.IO;
using UnityEngine;
using Utilities;

public class CaptureScreen : MonoBehaviour
{
    /// <summary>
    /// 宽度
    /// </summary>
    public int width = -1;

    /// <summary>
    /// 高度
    /// </summary>
    public int height = -1;

    /// <summary>
    /// 命名
    /// </summary>
    public string fileName = "screen";

    [ContextMenu("捕捉")]
    public void Capture()
    {
        // Zero or negative sizes fall back to the current screen size, so the default of -1
        // captures at screen resolution.
        int w = width > 0 ? width : Screen.width;
        int h = height > 0 ? height : Screen.height;
        RenderTexture rt = new RenderTexture(w, h, 24);
        Camera camera = gameObject.GetComponent<Camera>();
        if (camera == null)
            return;

        // The target is cleared right after the render so the camera goes back to drawing to the
        // screen.
        camera.targetTexture = rt;
        camera.Render();
        camera.targetTexture = null;

        // ReadPixels copies from the active render texture, so rt is made active here and the
        // previous texture is restored at the end.
        RenderTexture tempRT = RenderTexture.active;
        RenderTexture.active = rt;
        Texture2D screenshot = new Texture2D(rt.width, rt.height, TextureFormat.ARGB32, false);
        screenshot.ReadPixels(new Rect(0, 0, rt.width, rt.height), 0, 0);

        byte[] bytes = screenshot.EncodeToJPG();

        // The file is written as screen.jpg in the process working directory and replaces any
        // existing file.
        FileStream file = File.Open("screen.jpg", FileMode.Create);
        BinaryWriter writer = new BinaryWriter(file);
        writer.Write(bytes);
        file.Close();

        UnityEngine.Object.DestroyImmediate(screenshot);
        screenshot = null;

        RenderTexture.active = tempRT;
        UnityEngine.Object.DestroyImmediate(rt);
    }
}
