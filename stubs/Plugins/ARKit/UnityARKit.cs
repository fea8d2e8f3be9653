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

        /// <summary>
        /// Always false in this stub, unlike the plugin, which asks the device whether world
        /// tracking is supported.
        /// </summary>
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

        /// <summary>
        /// Empty in this stub, so no session starts and none of the events above is ever raised;
        /// the plugin starts ARKit tracking with the configuration.
        /// </summary>
        public void RunWithConfig(ARKitWorldTrackingSessionConfiguration config)
        {
        }

        public void Pause()
        {
        }

        // No tracking: the camera stays at the origin.
        public Matrix4x4 GetCameraPose()
        {
            return Identity();
        }

        /// <summary>
        /// Identity in this stub, unlike the plugin, which returns the camera's projection matrix
        /// from the running session.
        /// </summary>
        public Matrix4x4 GetCameraProjection()
        {
            return Identity();
        }

        private static Matrix4x4 Identity()
        {
            Matrix4x4 m = new Matrix4x4();
            m.m00 = 1f;
            m.m11 = 1f;
            m.m22 = 1f;
            m.m33 = 1f;
            return m;
        }
    }

    public static class UnityARMatrixOps
    {
        public static Vector3 GetPosition(Matrix4x4 matrix)
        {
            return new Vector3(matrix.m03, matrix.m13, -matrix.m23);
        }

        public static Quaternion GetRotation(Matrix4x4 matrix)
        {
            return Quaternion.LookRotation(new Vector3(matrix.m02, matrix.m12, -matrix.m22), new Vector3(matrix.m01, matrix.m11, -matrix.m21));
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
