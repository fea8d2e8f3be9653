/*
 * Runs an ARKit world-tracking session for an AR mode in the house scene and maps the device's
 * real movement and rotation onto an in-scene camera rig. Awake starts the session only when the
 * static m_IsEnterEnable flag was armed beforehand. The first AR frame marks the session started
 * and shows the rig. Movement unlocks in stages: scene-enter done, from HandleHouseSceneEnterDone
 * or a 3 s timer, then a further 2 s lock. Each frame Update then moves and rotates the rig and
 * looks for a nearby card to offer a button, and HandleARClose fades out, pauses the session,
 * restores the normal camera and UI, and sends a leave packet.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.XR.iOS;



public class HouseARLogic : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake and cleared in OnDestroy, so it is null whenever no instance is alive.
    /// </summary>
    private static HouseARLogic m_Instance = null;
    public static HouseARLogic Instance
    {
        get { return m_Instance; }
    }

    [Header("从传送门进入后 摄像机Transform")]
    public Transform m_ARHouseCameraTrans;
    public Camera m_ARHouseCamera;

    [Header("从传送门进入后 摄像机高度默认修正")]
    public float ARHouseCameraHeightRefix = 1.2f;
    [Header("从传送门进入后 摄像机修正最高点")]
    public float ARHouseCameraHeightRefixMax = 3;

    [Header("AR Config Options")]
    public UnityARAlignment startAlignment = UnityARAlignment.UnityARAlignmentGravity;
    public UnityARPlaneDetection planeDetection = UnityARPlaneDetection.Horizontal;
    public bool getPointCloud = true;
    public bool enableLightEstimation = true;
    public bool enableAutoFocus = true;
    public UnityAREnvironmentTexturing environmentTexturing = UnityAREnvironmentTexturing.UnityAREnvironmentTexturingNone;

    public bool ARSessionStarted
    {
        get { return m_ARSessionStarted; }
    }

    /// <summary>
    /// Null until Awake starts a session, and again after OnDestroy or DoARClose pauses it; Update
    /// and OnARFirstFrameUpdate do nothing while it is null.
    /// </summary>
    private UnityARSessionNativeInterface m_ARSession;

    //AR状态下隐藏卡牌
    private Obj_Card m_ARObjCard = null;

    /// <summary>
    /// ARKit camera position from the previous movement frame, used to get per-frame deltas.
    /// </summary>
    private Vector3 m_LastARMatrixPos = new Vector3();
    /// <summary>
    /// An x of -9999 means the rig's base position has not been captured yet; the first movement
    /// frame in Update replaces it.
    /// </summary>
    private Vector3 m_ARHouseCameraPos_NoHeightRefix = new Vector3(-9999, -9999, -9999);
    private bool m_HouseSceneEnterDone = false;
    private bool m_CanUpdateARMove = false;
    private const float ARCardDistance = 2.5f;
    private const float ARCardBtnHeightRefix = 1.25f;
    /// <summary>
    /// Multiplier on real device movement. At the default 2.5, a 0.1 m step of the device moves the
    /// rig 0.25 units.
    /// </summary>
    private float m_ARHouseMoveSpeed = 2.5f;

    public float ARHouseMoveSpeed
    {
        set { m_ARHouseMoveSpeed = value; }
    }

    private bool m_ARSessionStarted = false;
    private const float ARHouseMoveLockTime = 2f;
    /// <summary>
    /// Consumed once by Awake: it must be true before this component awakes, or no session is
    /// started. It is reset in Awake and OnDestroy, so each entry has to arm it again.
    /// </summary>
    public static bool m_IsEnterEnable = false;
    void Awake()
    {
        m_Instance = this;
        //默认隐藏摄像机小物件
        m_ARHouseCameraTrans.gameObject.SetActive(false);

        if (m_IsEnterEnable)
        {
            // Cleared at once so a later instance does not start a session unless the flag is
            // armed again.
            m_IsEnterEnable = false;
            m_ARSession = UnityARSessionNativeInterface.GetARSessionNativeInterface();
            if (m_ARSession == null)
            {
                return;
            }

            // Start the AR session
            ARKitWorldTrackingSessionConfiguration config = new ARKitWorldTrackingSessionConfiguration();
            config.planeDetection = planeDetection;
            config.alignment = startAlignment;
            config.getPointCloudData = getPointCloud;
            config.enableLightEstimation = enableLightEstimation;
            config.enableAutoFocus = enableAutoFocus;
            config.environmentTexturing = environmentTexturing;

            // On an unsupported config the session is never run, the first-frame handler is never
            // added and the main camera stays shown, so m_ARSessionStarted stays false and
            // HandleARClose returns early.
            if (config.IsSupported)
            {
                m_ARSession.RunWithConfig(config);
                // The handler removes itself on the first frame, so it runs only once per session.
                UnityARSessionNativeInterface.ARFrameUpdatedEvent += OnARFirstFrameUpdate;

                UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.AR, true);
            }
        }
    }

    void Update()
    {

        // Nothing moves until the scene has finished entering and ARKit has delivered a frame.
        // Rotation is also frozen during this time.
        if (!m_HouseSceneEnterDone || !m_ARSessionStarted || m_ARSession == null)
            return;

        // The pose is read every frame even while movement is locked, because the rotation below
        // still needs it.
        Matrix4x4 camMat = m_ARSession.GetCameraPose();
        if (m_CanUpdateARMove)
        {
            Vector3 curArMatrixPos = UnityARMatrixOps.GetPosition(camMat);
            //第一下，初始化位置
            if (m_ARHouseCameraPos_NoHeightRefix.x == -9999)
            {
                m_LastARMatrixPos = curArMatrixPos;
                // The first movement frame only records the AR position and the rig's current
                // scene position as a base. It produces no movement, so earlier device motion
                // during the lock is not replayed.
                m_ARHouseCameraPos_NoHeightRefix = m_ARHouseCameraTrans.localPosition;
                m_ARHouseCameraTrans.localPosition = RefixARCameraHeightByPos(m_ARHouseCameraPos_NoHeightRefix);
            }
            else
            {
                //逐帧的相对位移
                Vector3 moveOffset = (curArMatrixPos - m_LastARMatrixPos) * m_ARHouseMoveSpeed;
                // Updated before the nav check, so a rejected step is dropped rather than carried
                // into the next frame.
                m_LastARMatrixPos = curArMatrixPos;
                Vector3 toPos = m_ARHouseCameraPos_NoHeightRefix + moveOffset;

                bool isInNav;
                // Only the isInNav flag is used; the position the call returns is ignored.
                Scene.GetNavPosition(toPos, out isInNav);
                if (!isInNav)
                {
                    // The rig stays where it was and a center notice is shown.
                    Games.Utils.CenterNotice(9977, true);
                }
                else
                {
                    // The unclamped position is kept as the base and clamping is applied only to
                    // the transform, so the height clamp never builds up across frames.
                    m_ARHouseCameraPos_NoHeightRefix = toPos;
                    m_ARHouseCameraTrans.localPosition = RefixARCameraHeightByPos(m_ARHouseCameraPos_NoHeightRefix);
                }
            }
        }

        //更新摄像机Transform
        m_ARHouseCameraTrans.localRotation = UnityARMatrixOps.GetRotation(camMat);

        CheckObjCardAR();
    }

    void OnDestroy()
    {
        // Besides pausing the session, the static entry flag is reset and the main camera is
        // restored even if it was never hidden.
        m_Instance = null;
        if (m_ARSession != null)
        {
            m_ARSession.Pause();
            m_ARSession = null;
        }
        m_ARSessionStarted = false;
        m_HouseSceneEnterDone = false;
        m_CanUpdateARMove = false;

        m_IsEnterEnable = false;

        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.AR, false);
    }

    /// <summary>
    /// Fired on the first ARKit frame after RunWithConfig.
    /// </summary>
    private void OnARFirstFrameUpdate(UnityARCamera cam)
    {
        // A frame arriving after the session was cleared must not mark it started.
        if (m_ARSession == null) return;
        m_ARSessionStarted = true;
        UnityARSessionNativeInterface.ARFrameUpdatedEvent -= OnARFirstFrameUpdate;

        m_ARHouseCameraTrans.gameObject.SetActive(true);
        // Fallback: scene entry is marked done after 3 s unless HandleHouseSceneEnterDone cancels
        // this and marks it sooner.
        Invoke("SetHouseSceneEnterDone", 3f);
    }

    /// <summary>
    /// Clamps y to the range from terrain + ARHouseCameraHeightRefix to terrain +
    /// ARHouseCameraHeightRefixMax. With the terrain at 1.0: y 1.5 becomes 2.2, y 5 becomes 4.0,
    /// and y 3 stays 3.
    /// </summary>
    private Vector3 RefixARCameraHeightByPos(Vector3 pos)
    {
        float terrainH = Scene.GetTerrainPositionHeight(pos);
        float toH = pos.y;
        if (toH < terrainH + ARHouseCameraHeightRefix)
        {
            toH = terrainH + ARHouseCameraHeightRefix;
        }
        else if (toH > terrainH + ARHouseCameraHeightRefixMax)
        {
            toH = terrainH + ARHouseCameraHeightRefixMax;
        }
        return new Vector3(pos.x, toH, pos.z);
    }

    //WhenHouseMapLoadFinished
    public void HandleHouseSceneEnterDone()
    {
        LogModule.DebugLog("HandleHouseSceneEnterDone", true);
        // Cancels the pending 3 s fallback so this path does not mark entry twice.
        CancelInvoke("SetHouseSceneEnterDone");
        SetHouseSceneEnterDone();
    }

    private void SetHouseSceneEnterDone()
    {
        LogModule.DebugLog("SetHouseSceneEnterDone", true);
        m_HouseSceneEnterDone = true;
        // Movement stays locked for ARHouseMoveLockTime (2 s) after entry is marked done.
        Invoke("SetCanUpdateARMove", ARHouseMoveLockTime);
    }

    private void SetCanUpdateARMove()
    {
        m_CanUpdateARMove = true;
    }

    /// <summary>
    /// 点击AR关闭
    /// </summary>
    public void HandleARClose()
    {
        // Before the first AR frame, a close request does nothing: no fade and no leave packet.
        if (!m_ARSessionStarted)
            return;

        // The leave packet is sent in the same call, before the fade and teardown finish.
        StartCoroutine(DoARClose());

        CG_AR_LEAVE_PAK pakMsg = new CG_AR_LEAVE_PAK();
        pakMsg.SendPacket();
    }

    private IEnumerator DoARClose()
    {
        YardFadeInOutController.ShowCommon(string.Empty, null, 0.5f, 0.5F, 0.5f);
        // Waits until the fade UI exists, so the session and camera switch happen behind it.
        while (YardFadeInOutController.Instance() == null)
        {
            yield return null;
        }

        if (m_ARSession != null)
        {
            m_ARSession.Pause();
            m_ARSession = null;
        }
        // Clearing this stops Update and turns any further HandleARClose call into a no-op.
        m_ARSessionStarted = false;
        m_ARHouseCameraTrans.gameObject.SetActive(false);

        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.AR, false);

        //提示开启UI
        ConvenientNoticeController.Show();
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.SetVisible(ObjVisibleLayer.HouseAR, true);
        }

        if (GameManager.CurScene != null && GameManager.CurScene.IsHouseScene())
        {
            HouseScene.m_IsEnterHouseARMode = false;
        }

        if (UIControllerBase<HouseMainUI>.Instance() != null)
        {
            UIControllerBase<HouseMainUI>.Instance().HandleHouseARClose();
        }

        if (JoyStickController.Instance() == null)
        {
            UIManager.ShowUI(UIInfo.JoyStick);
        }

        // Keeps the coroutine alive until the fade UI has closed again.
        while (YardFadeInOutController.Instance() != null)
        {
            yield return null;
        }
    }

    //检测是否能显示卡牌
    void CheckObjCardAR()
    {
        if (GameManager.CurScene == null)
        {
            return;
        }
        if (UIControllerBase<HouseMainUI>.Instance() == null)
        {
            return;
        }
        m_ARObjCard = null;
        Obj_Card[] allCard = ObjManager.GetAllObjs<Obj_Card>();
        for (int i = 0; i < allCard.Length; i++)
        {
            if (allCard[i] == null)
            {
                continue;
            }
            Vector3 viewPos = m_ARHouseCamera.WorldToViewportPoint(allCard[i].ObjTransform.position);
            // Only depth is checked, so a card beside the view but in front of the camera still
            // counts.
            if (viewPos.z <= 0)
            {
                continue;
            }
            if (Vector3.Distance(m_ARHouseCameraTrans.position, allCard[i].ObjTransform.position) >= ARCardDistance)
            {
                continue;
            }
            m_ARObjCard = allCard[i];
            // The point 1.25 above the card is projected to AR screen space. z is set to zero, and
            // the point is unprojected through the UI camera to place the button.
            Vector3 btnPos = allCard[i].ObjTransform.position + new Vector3(0, ARCardBtnHeightRefix, 0);
            btnPos = m_ARHouseCamera.WorldToScreenPoint(btnPos);
            btnPos.z = 0;
            btnPos = GameManager.CurScene.UICamera_Camera.ScreenToWorldPoint(btnPos);
            UIControllerBase<HouseMainUI>.Instance().ShowARCardBtn(btnPos);
            break;
        }
        if (m_ARObjCard == null)
        {
            UIControllerBase<HouseMainUI>.Instance().HideARCardBtn();
        }
    }

    private float m_fLastClickAnimTime = 0;
    private const float m_fClickAnimCD = 5f;

    public void HandleARCardClick()
    {
        LogModule.DebugLog("HandleARCardClick", true);
        // 5 s cooldown between triggered animations. Both values start at zero, so clicks in the
        // first 5 s of play are also ignored.
        if (Time.time - m_fLastClickAnimTime < m_fClickAnimCD)
        {
            LogModule.DebugLog("Time.time - m_fLastClickAnimTime < m_fClickAnimCD", true);
            return;
        }

        if (m_ARObjCard == null)
            LogModule.DebugLog("m_ARObjCard == null", true);
        if (m_ARObjCard == null)
        {
            return;
        }
        HouseScene houseScene = GameManager.CurScene as HouseScene;
        if (houseScene == null)
        {
            LogModule.DebugLog("houseScene == null", true);
            return;
        }
        HouseNavigator navigator = houseScene.NavManager.GetNavigator(m_ARObjCard);
        if (navigator == null)
            return;

        // The cooldown starts only after a navigator was found, so failed clicks do not block the
        // next one.
        m_fLastClickAnimTime = Time.time;
        navigator.EnterARState();
    }
}
