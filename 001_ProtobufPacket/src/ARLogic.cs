/*
 * Drives an ARKit world-tracking session for an AR entry scene. Start configures and runs the
 * session, hooks the plane-anchor events and sends the enter packet. The first-frame callback sets
 * m_ARSessionStarted, after which Update copies the device camera pose onto m_ARCamera each frame.
 * A detected plane moves the UI into portal creation, and HandleCreatePortalClick places m_Portal
 * on the first plane and drops the anchor manager. After that, touches that hit the "AR" layer
 * start the delayed switch to the house scene, and OnDestroy pauses the session and unhooks the
 * anchor events.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.XR.iOS;

public class ARLogic : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null before the component wakes and
    /// after it is destroyed.
    /// </summary>
    private static ARLogic m_Instance = null;
    public static ARLogic Instance
    {
        get
        {
            return m_Instance;
        }
    }

    public GameObject m_PlanePrefab;
    public GameObject m_Portal;
    public Camera m_ARCamera;
    public Camera m_AREffectCamera;

    [Header("AR Config Options")]
    public UnityARAlignment startAlignment = UnityARAlignment.UnityARAlignmentGravity;
    public UnityARPlaneDetection planeDetection = UnityARPlaneDetection.Horizontal;
    public bool getPointCloud = true;
    public bool enableLightEstimation = true;
    public bool enableAutoFocus = true;
    public UnityAREnvironmentTexturing environmentTexturing = UnityAREnvironmentTexturing.UnityAREnvironmentTexturingNone;

    private UnityARSessionNativeInterface m_ARSession;
    private UnityARAnchorManager m_ARAnchorManager;
    /// <summary>
    /// Stays false until the first ARFrameUpdatedEvent arrives, and Update does nothing before
    /// then.
    /// </summary>
    private bool m_ARSessionStarted = false;

    public bool ARSessionStarted { get { return m_ARSessionStarted; } }

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        // The portal starts hidden, and IsCanAddPlane accepts planes only while it stays hidden.
        m_Portal.SetActive(false);

        m_ARSession = UnityARSessionNativeInterface.GetARSessionNativeInterface();
        // Without a native session nothing is subscribed and the enter packet is not sent.
        if(m_ARSession == null)
        {
            LogModule.DebugLog("m_ARSession == null");
            return;
        }

        ARKitWorldTrackingSessionConfiguration config = new ARKitWorldTrackingSessionConfiguration();
        config.planeDetection = planeDetection;
        config.alignment = startAlignment;
        config.getPointCloudData = getPointCloud;
        config.enableLightEstimation = enableLightEstimation;
        config.enableAutoFocus = enableAutoFocus;
        config.environmentTexturing = environmentTexturing;
        // On an unsupported configuration the session is not run and the first-frame hook is never
        // attached, so m_ARSessionStarted stays false and Update never moves the camera; the plane
        // hooks below are still attached.
        if(config.IsSupported)
        {
            LogModule.DebugLog("config.IsSupported");
            m_ARSession.RunWithConfig(config);
            UnityARSessionNativeInterface.ARFrameUpdatedEvent += OnARFirstFrameUpdate;
        }

        m_ARAnchorManager = new UnityARAnchorManager();
        UnityARUtility.InitializePlanePrefab(m_PlanePrefab); 
        UnityARSessionNativeInterface.ARAnchorCanAddEvent += IsCanAddPlane;
        UnityARSessionNativeInterface.ARAnchorAddedEvent += OnAddPlane;
        UnityARSessionNativeInterface.ARAnchorCanRemoveEvent += IsCanRemovePlane;

        CG_AR_ENTER_PAK packet = new CG_AR_ENTER_PAK();
        packet.SendPacket();
    }

    void Update()
    {
        if(!m_ARSessionStarted || m_ARSession == null)
            return;

        if(m_ARCamera == null)
            return;

        // Pose and projection are read again every frame so the virtual camera follows the device
        // camera.
        Matrix4x4 matrix = m_ARSession.GetCameraPose();
        m_ARCamera.transform.localPosition = UnityARMatrixOps.GetPosition(matrix);
        m_ARCamera.transform.localRotation = UnityARMatrixOps.GetRotation(matrix);
        m_ARCamera.projectionMatrix = m_ARSession.GetCameraProjection();

        CheckPortalClick();
    }

    void OnDestroy()
    {
        m_Instance = null;

        if(m_ARSession != null)
        {
            m_ARSession.Pause();
            m_ARSession = null;
        }
        if(m_ARAnchorManager != null)
        {
            m_ARAnchorManager.Destroy();
            m_ARAnchorManager = null;
        }
        m_ARSessionStarted = false;

        UnityARSessionNativeInterface.ARAnchorCanAddEvent -= IsCanAddPlane;
        UnityARSessionNativeInterface.ARAnchorAddedEvent -= OnAddPlane;
        UnityARSessionNativeInterface.ARAnchorCanRemoveEvent -= IsCanRemovePlane;
    }

    void OnARFirstFrameUpdate(UnityARCamera cam)
    {
        LogModule.DebugLog("OnARFirstFrameUpdate");
        if(m_ARSession == null)
        {
            LogModule.DebugLog("OnARFirstFrameUpdate m_ARSession == null");
            return;
        }

        m_ARSessionStarted = true;
        // Unsubscribing here makes this callback run for the first frame only.
        UnityARSessionNativeInterface.ARFrameUpdatedEvent -= OnARFirstFrameUpdate;
    }

    bool IsCanAddPlane()
    {
        // this != null relies on Unity's destroyed-object comparison, so a static event that
        // reaches a destroyed component gets false.
        return (this != null && !m_Portal.activeSelf);
    }

    void OnAddPlane(ARPlaneAnchor arPlaneAnchor)
    {
        if(this == null)
            return;

        // This check is also true after HandleCreatePortalClick has destroyed the manager, so
        // planes found after the portal is placed no longer change the UI.
        if(m_ARAnchorManager == null)
            return;

        if(ARMainUIController.Instance != null)
        {
            ARMainUIController.Instance.ChangeUIState(ARMainUIController.UIState.CreatePortal);
        }
    }

    bool IsCanRemovePlane()
    {
        // Returns false for every removal query.
        return false;
    }

    public void HandleCreatePortalClick()
    {
        if(m_ARAnchorManager == null)
            return;

        LinkedList<ARPlaneAnchorGameObject> anchorList = m_ARAnchorManager.GetCurrentPlaneAnchors();
        if(anchorList == null || anchorList.Count <= 0)
            return;

        // Only the first anchor in the list is used, and any others are ignored.
        LinkedListNode<ARPlaneAnchorGameObject> anchor = anchorList.First;
        if(anchor == null || anchor.Value == null)
            return;

        GameObject anchorObj = anchor.Value.gameObject;
        if(anchorObj == null)
            return;

        LogModule.DebugLog("OnARKitPlaneClick");
        m_Portal.SetActive(true);
        m_Portal.transform.position = anchorObj.transform.position;
        // The target takes the camera's x and z but the portal's own y, so LookAt turns the portal
        // only about the vertical axis to face the camera.
        Vector3 targetPos = new Vector3(m_ARCamera.gameObject.transform.position.x, m_Portal.transform.position.y, m_ARCamera.gameObject.transform.position.z);
        m_Portal.transform.LookAt(targetPos);

        GameManager.SoundManager.PlaySoundEffect(802);
        GameManager.SoundManager.PlaySoundEffect(803);

        if(m_ARAnchorManager != null)
        {
            // Dropping the manager ends plane handling: later calls to this method and to
            // OnAddPlane return at their null checks.
            m_ARAnchorManager.Destroy();
            m_ARAnchorManager = null;
        }

        if(ARMainUIController.Instance != null)
        {
            ARMainUIController.Instance.HandleARPlaneClick();
        }
    }

    void CheckPortalClick()
    {
        if(!m_Portal.activeSelf)
            return;

        if(Input.touchCount <= 0)
            return;

        // Only the first touch counts, and only in the frame it begins, so a held finger triggers
        // once.
        Touch t = Input.GetTouch(0);
        if(t.phase != TouchPhase.Began)
            return;

        Ray ray = m_ARCamera.ScreenPointToRay(t.position);
        // Hits are limited to the "AR" layer within 9999 units; the first hit that has a collider
        // triggers the click, and the loop stops there.
        RaycastHit[] hits = Physics.RaycastAll(ray, 9999, LayerMask.GetMask("AR"));
        for(int i = 0; i < hits.Length; ++i)
        {
            if(hits[i].collider == null)
                continue;

            HandlePortalClick();
            break;
        }
    }

    void HandlePortalClick()
    {
        LogModule.DebugLog("HandlePortalClick");
        StartCoroutine(DoPortalClick());
    }

    IEnumerator DoPortalClick()
    {
        GameManager.SoundManager.PlaySoundEffect(804);

        if(ARMainUIController.Instance != null)
        {
            ARMainUIController.Instance.ChangeUIState(ARMainUIController.UIState.EnterHouse);
        }

        yield return new WaitForSeconds(2.2f);

        // m_ARSession is set to null only in OnDestroy, so this check ends the coroutine when the
        // session was torn down during the wait.
        if(m_ARSession == null)
            yield break;

        // These static flags are set only on this path; HandleARClose enters the same scene
        // without touching them.
        HouseScene.m_IsEnterHouseARMode = true;
        HouseARLogic.m_IsEnterEnable = true;
        GameManager.EnterHouseScene();
    }

    public void HandleARClose()
    {
        // Sends the leave packet, the counterpart of the enter packet sent in Start, before going
        // to the house scene.
        CG_AR_LEAVE_PAK packet = new CG_AR_LEAVE_PAK();
        packet.SendPacket();

        GameManager.EnterHouseScene();
    }
}
