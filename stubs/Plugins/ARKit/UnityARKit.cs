// Stand-in for the ARKit plugin: plain, as a device without ARKit: configurations are not supported, so no session runs and no frame or anchor event comes.
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.XR.iOS
{
    public enum UnityARAlignment
    {
        UnityARAlignmentGravity,
    }

    public enum UnityARPlaneDetection
    {
        None = 0,
        Horizontal = 1,
    }

    public enum UnityAREnvironmentTexturing
    {
        UnityAREnvironmentTexturingNone,
    }

    public struct UnityARCamera
    {
    }

    public struct ARPlaneAnchor
    {
    }

    public class ARPlaneAnchorGameObject
    {
        public GameObject gameObject;
    }

    public class ARKitWorldTrackingSessionConfiguration
    {
        public UnityARAlignment alignment;
        public UnityARPlaneDetection planeDetection;
        public bool getPointCloudData;
        public bool enableLightEstimation;
        public bool enableAutoFocus;
        public UnityAREnvironmentTexturing environmentTexturing;

        public bool IsSupported { get { return false; } }
    }

    public class UnityARSessionNativeInterface
    {
        public delegate void ARFrameUpdate(UnityARCamera camera);
        public delegate void ARAnchorAdded(ARPlaneAnchor anchorData);
        public delegate bool ARAnchorCanChange();

        public static event ARFrameUpdate ARFrameUpdatedEvent;
        public static event ARAnchorAdded ARAnchorAddedEvent;
        public static event ARAnchorCanChange ARAnchorCanAddEvent;
        public static event ARAnchorCanChange ARAnchorCanRemoveEvent;

        private static UnityARSessionNativeInterface s_session;

        public static UnityARSessionNativeInterface GetARSessionNativeInterface()
        {
            if (s_session == null)
                s_session = new UnityARSessionNativeInterface();
            return s_session;
        }

        public void RunWithConfig(ARKitWorldTrackingSessionConfiguration config)
        {
        }

        public void Pause()
        {
        }

        public Matrix4x4 GetCameraPose()
        {
            return Matrix4x4.identity;
        }

        public Matrix4x4 GetCameraProjection()
        {
            return Matrix4x4.identity;
        }
    }

    public static class UnityARMatrixOps
    {
        public static Vector3 GetPosition(Matrix4x4 matrix)
        {
            Vector4 col = matrix.GetColumn(3);
            return new Vector3(col.x, col.y, -col.z);
        }

        public static Quaternion GetRotation(Matrix4x4 matrix)
        {
            Vector4 forward = matrix.GetColumn(2);
            Vector4 up = matrix.GetColumn(1);
            return Quaternion.LookRotation(new Vector3(forward.x, forward.y, -forward.z), new Vector3(up.x, up.y, -up.z));
        }
    }

    public class UnityARAnchorManager
    {
        private readonly LinkedList<ARPlaneAnchorGameObject> m_planeAnchors = new LinkedList<ARPlaneAnchorGameObject>();

        public LinkedList<ARPlaneAnchorGameObject> GetCurrentPlaneAnchors()
        {
            return m_planeAnchors;
        }

        public void Destroy()
        {
            foreach (ARPlaneAnchorGameObject anchor in m_planeAnchors)
            {
                if (anchor.gameObject != null)
                    Object.Destroy(anchor.gameObject);
            }
            m_planeAnchors.Clear();
        }
    }

    public static class UnityARUtility
    {
        private static GameObject s_planePrefab;

        public static void InitializePlanePrefab(GameObject go)
        {
            s_planePrefab = go;
        }
    }
}
