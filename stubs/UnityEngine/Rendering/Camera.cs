// Stand-in for the engine's Camera: keeps the values set on it and does the real projection maths; draws nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4,
    }

    [System.Flags]
    public enum DepthTextureMode
    {
        None = 0,
        Depth = 1,
    }

    public sealed class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float orthographicSize { get; set; } = 5f;
        internal bool orthographic { get; set; }
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public DepthTextureMode depthTextureMode { get; set; }
        public bool allowHDR { get; set; }
        public bool allowMSAA { get; set; }
        public RenderTexture targetTexture { get; set; }
        /// <summary>
        /// Holds the default Matrix4x4 until set, and no projection method below reads it; the
        /// engine's getter gives the matrix built from fieldOfView and the clip planes.
        /// </summary>
        public Matrix4x4 projectionMatrix { get; set; }
        public bool layerCullSpherical { get; set; }

        // per-layer cull distances; 0 means the far plane
        float[] m_LayerCullDistances = new float[32];
        public float[] layerCullDistances
        {
            get { return (float[])m_LayerCullDistances.Clone(); }
            set { if (value != null && value.Length == 32) m_LayerCullDistances = (float[])value.Clone(); }
        }

        // the first enabled camera tagged MainCamera
        public static Camera main
        {
            get
            {
                foreach (Camera c in allCameras)
                    if (c.CompareTag("MainCamera")) return c;
                return null;
            }
        }

        // set only while a camera renders; nothing renders here
        public static Camera current { get { return null; } }

        public static Camera[] allCameras
        {
            get
            {
                List<Camera> result = new List<Camera>();
                foreach (GameObject go in EngineLoop.AllObjects())
                    foreach (Component c in go.m_Components)
                    {
                        Camera cam = c as Camera;
                        if ((object)cam != null && !cam.m_Destroyed && cam.isActiveAndEnabled) result.Add(cam);
                    }
                result.Sort((a, b) => a.depth.CompareTo(b.depth));
                return result.ToArray();
            }
        }

        /// <summary>
        /// Unlike the engine's CopyFrom, this leaves layerCullDistances, layerCullSpherical,
        /// projectionMatrix and the game object's layer as they were.
        /// </summary>
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView;
            nearClipPlane = other.nearClipPlane;
            orthographicSize = other.orthographicSize;
            orthographic = other.orthographic;
            depth = other.depth;
            cullingMask = other.cullingMask;
            backgroundColor = other.backgroundColor;
            clearFlags = other.clearFlags;
            depthTextureMode = other.depthTextureMode;
            allowHDR = other.allowHDR;
            allowMSAA = other.allowMSAA;
            targetTexture = other.targetTexture;
            transform.position = other.transform.position;
            transform.rotation = other.transform.rotation;
        }

        /// <summary>
        /// Nothing is drawn into targetTexture, whereas the engine renders the camera's view into
        /// it.
        /// </summary>
        public void Render() { }

        public void SetReplacementShader(Shader shader, string replacementTag) { }

        public void ResetReplacementShader() { }

        float pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        float pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        float aspect { get { return pixelHeight > 0f ? pixelWidth / pixelHeight : 1f; } }

        // half size of the view at distance 1 (perspective) or of the box (orthographic)
        Vector2 HalfExtent(float distance)
        {
            float h = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * distance;
            return new Vector2(h * aspect, h);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 half = HalfExtent(orthographic ? 1f : local.z);
            if (half.x == 0f || half.y == 0f) return new Vector3(0.5f, 0.5f, local.z);
            return new Vector3(local.x / half.x * 0.5f + 0.5f, local.y / half.y * 0.5f + 0.5f, local.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float nx = pixelWidth > 0f ? position.x / pixelWidth * 2f - 1f : 0f;
            float ny = pixelHeight > 0f ? position.y / pixelHeight * 2f - 1f : 0f;
            Vector2 half = HalfExtent(position.z);
            Vector3 local = new Vector3(nx * half.x, ny * half.y, position.z);
            return transform.position + transform.rotation * local;
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 dir = orthographic ? transform.forward : near - transform.position;
            return new Ray(near, dir);
        }
    }
}
