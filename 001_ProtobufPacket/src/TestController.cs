/*
 * Moves a test character from on-screen arrow buttons and keeps a follow camera around it, with
 * drag-to-orbit and pinch-to-zoom. Each frame, Update turns the axis values written by OnGUI into
 * a camera-relative target point and steps the transform toward it. UpdateCamera then carries the
 * camera along by the character's displacement and applies zoom or a reset turn. OnDrag rotates
 * the camera directly and is ignored during a pinch. OnPinch only adjusts a scale value, which
 * UpdateCamera later converts into camera movement.
 */
using UnityEngine;

public class TestController : MonoBehaviour
{
    /// <summary>
    /// Used only as a threshold: while m_fMoveSpeed is below 90% of this value, the direction snaps
    /// to input instead of turning gradually.
    /// </summary>
    public float m_fWalkSpeed = 5;
    public float m_fSpeedSmoothing = 10;
    /// <summary>
    /// Turning rate in degrees per second, converted to radians per frame for RotateTowards.
    /// </summary>
    public float m_fRrotateSpeed = 500;

    Vector3 m_vecMoveDirection = Vector3.zero;
    float m_fLockCameraTimer = 0.0f;
    public bool m_IsJoyMoving = false;
    /// <summary>
    /// Also becomes the NavMeshAgent speed in Awake. It drops to 0 when input stops and eases
    /// toward 5 while moving.
    /// </summary>
    float m_fMoveSpeed = 6.0f;
    Vector3 m_targetPos = Vector3.zero;

    bool m_bIsMoving = false;
    public bool IsMoving
    {
        get { return m_bIsMoving; }
    }

    public float m_CameraXOffset = 4.0f;
    public float m_CameraYOffset = 2.2f;
    public float m_CameraZOffset = 4;
    public float m_CenterOffest = 1;
    public float m_CameraRotAngle = 20;
    /// <summary>
    /// Degrees per second for the gradual reset turn; each frame's step is capped at the remaining
    /// angle.
    /// </summary>
    public float m_CameraResetRotAngle = 360;
    /// <summary>
    /// Vertical camera shift per unit of scale change when zooming.
    /// </summary>
    public float m_CameraScaleRefix = 1.6f;
    Vector3 m_CameraResetDst = Vector3.zero;
    Vector3 m_CameraStartRst = Vector3.zero;       //相机初始方向
    public float m_RotateSpeed = 4;                //转动速度
    /// <summary>
    /// OnPinch clamps m_CameraScale to this range and to m_ScaleMax.
    /// </summary>
    float m_ScaleMin = 0.4f;
    float m_ScaleMax = 1.6f;
    /// <summary>
    /// Scale last applied to the camera position; UpdateCamera applies only the difference between
    /// this and m_CameraScale.
    /// </summary>
    float m_OldScale = 1;
    public float m_pinchSpeed = 100;
    public float m_PinchMin = -10.0f;               //pinch最小增量
    public float m_PinchMax = 10.0f;                //pinch最大增量
    /// <summary>
    /// Static, so it is shared by every instance. It holds the controller position from the
    /// previous camera update, and the difference from it gives the per-frame follow offset.
    /// </summary>
    private static Vector3 m_vecLastPos = Vector3.zero;
    public static bool bCameraTrace = false;

    float m_fVerticalRaw;
    public float VerticalRaw
    {
        get { return m_fVerticalRaw; }
        set { m_fVerticalRaw = value; }
    }

    float m_fHorizonRaw;
    public float HorizonRaw
    {
        get { return m_fHorizonRaw; }
        set { m_fHorizonRaw = value; }
    }

    Transform m_CameraTransform;

    public Animation m_MainPlayerAnim;

    // Use this for initialization
    void Awake()
    {
        // Places the character at a fixed world point before the camera is positioned relative to
        // it.
        transform.position = new Vector3(35, 31, 65);
        m_vecMoveDirection = transform.TransformDirection(Vector3.forward);
        m_targetPos = transform.position;
        gameObject.AddComponent<PinchRecognizer>();
        gameObject.AddComponent<DragRecognizer>();

        UnityEngine.AI.NavMeshAgent navMeshAgent = gameObject.AddComponent<UnityEngine.AI.NavMeshAgent>();

        if (null != navMeshAgent)
        {
            navMeshAgent.enabled = true;

            navMeshAgent.speed = m_fMoveSpeed;
            navMeshAgent.radius = 0;
            // Height is divided by the x scale, e.g. 2 at scale 1 and 1 at scale 2.
            navMeshAgent.height = 2 / gameObject.transform.localScale.x;
            // Very high acceleration and angular speed let the agent reach speed and turn almost
            // at once.
            navMeshAgent.acceleration = 10000;
            navMeshAgent.angularSpeed = 30000;
            navMeshAgent.autoRepath = false;
            navMeshAgent.autoBraking = true;
        }



        // If a pipeline camera exists but has no current camera, Awake stops here. This skips the
        // gesture prefab, InitCameraController and the initial LookAt. When there is no pipeline
        // camera at all, execution continues.
        if (null == m_MainCamera && null != CameraPipeline.MainCamera)
        {
            m_MainCamera = CameraPipeline.MainCamera.currCamera;
            if (null == m_MainCamera)
            {
                return;
            }
        }
        if (null == m_MainCameraTransform && null != CameraPipeline.MainCamera)
        {
            m_MainCameraTransform = CameraPipeline.MainCamera.transform;
            if (null == m_MainCameraTransform)
            {
                return;
            }
        }

        if (null == m_ControllerTransform)
        {
            m_ControllerTransform = transform;
            if (null == m_ControllerTransform)
            {
                return;
            }
        }

        // Loads the gesture prefab only when no object of that name exists, then renames the
        // instance so later checks find it.
        if (null == GameObject.Find("FingerGestures"))
        {
            GameObject obj = AssetManager.LoadObj("Prefab/Logic/FingerGestures");
            if (null != obj)
            {
                obj.name = "FingerGestures";
            }
        }

        InitCameraController();
        if (null != CameraPipeline.MainCamera)
        {
            // Faces the character toward the camera at startup.
            transform.LookAt(CameraPipeline.MainCamera.transform.position);
        }
    }

    /// <summary>
    /// Reads the axis values written by OnGUI and produces a camera-relative direction plus
    /// m_targetPos, which Update passes to MoveToPosition. Without a camera transform, it returns
    /// before setting m_bIsMoving.
    /// </summary>
    public void UpdateSmoothedMovementDirection()
    {
        m_IsJoyMoving = false;
        if (null == m_CameraTransform && null != CameraPipeline.MainCamera)
        {
            m_CameraTransform = CameraPipeline.MainCamera.transform;
        }

        if (null == m_CameraTransform)
        {
            return;
        }


        // Dead zone: axis magnitudes of 0.1 or less count as no input. OnGUI only writes ±1.5 or
        // 0.
        m_bIsMoving = Mathf.Abs(m_fHorizonRaw) > 0.1 || Mathf.Abs(m_fVerticalRaw) > 0.1;

        // Forward vector relative to the camera along the x-z plane	
        Vector3 forward = m_CameraTransform.TransformDirection(Vector3.forward);
        // Dropping y before normalizing keeps a tilted camera from shortening the forward vector.
        // A camera looking straight down gives a zero forward.
        forward.y = 0;
        forward = forward.normalized;

        // Right vector relative to the camera
        // Always orthogonal to the forward vector
        Vector3 right = new Vector3(forward.z, 0, -forward.x);

        // Target direction relative to the camera
        Vector3 targetDirection = m_fHorizonRaw * right + m_fVerticalRaw * forward;

        // Target direction relative to the camera	
        if (targetDirection != Vector3.zero)
        {
            // Because speed is zeroed when input stops, the first moving frame snaps to the new
            // direction. Once speed has eased to 4.5 or more (0.9 × 5 with defaults), later frames
            // turn by at most m_fRrotateSpeed degrees per second.
            if (m_fMoveSpeed < m_fWalkSpeed * 0.9)
            {
                m_vecMoveDirection = targetDirection.normalized;
            }
            else
            {
                m_vecMoveDirection = Vector3.RotateTowards(m_vecMoveDirection, targetDirection, m_fRrotateSpeed * Mathf.Deg2Rad * Time.deltaTime, 1000f);
                m_vecMoveDirection = m_vecMoveDirection.normalized;
            }
        }

        // Smooth the speed based on the current target direction
        float smoothingF = m_fSpeedSmoothing * Time.deltaTime;

        float targetSpeed = 0.0f;

        if (m_bIsMoving)
        {
            m_IsJoyMoving = true;
            // The target speed is fixed at 5, independent of m_fWalkSpeed.
            targetSpeed = 5.0f;
            m_fMoveSpeed = Mathf.Lerp(m_fMoveSpeed, targetSpeed, smoothingF);
            Vector3 tmpPos = m_vecMoveDirection * m_fMoveSpeed;

            tmpPos *= Time.deltaTime;
            // The target lies ten frames of travel ahead: at speed 5 and 60 fps that is 5/60 × 10
            // ≈ 0.83 units.
            Vector3 dstPos = gameObject.transform.position + tmpPos * 10;
            m_targetPos = dstPos;
        }
        else
        {
            targetSpeed = 0.0f;
            // Speed drops to zero at once. m_targetPos keeps its last value, but Update only moves
            // while m_bIsMoving is set.
            m_fMoveSpeed = 0.0f;
        }
    }

    /// <summary>
    /// Steps toward the target at a fixed 5 units per second, regardless of m_fMoveSpeed. Within
    /// 0.1 units it sets the target to the current position and does not move.
    /// </summary>
    void MoveToPosition(Vector3 targetPos)
    {
        transform.LookAt(targetPos);
        float distance = Vector3.Distance(targetPos, transform.position);
        if (distance < 0.1f)
        {
            m_targetPos = transform.position;
            return;
        }
        Vector3 moveDir = targetPos - transform.position;
        moveDir = moveDir.normalized;

        moveDir *= 5;
        moveDir *= Time.deltaTime;
        Vector3 dstPos = transform.position + moveDir;
        gameObject.transform.position = dstPos;
    }

    Transform m_MainCameraTransform;
    public Transform MainCameraTransform
    {
        get { return m_MainCameraTransform; }
        set { m_MainCameraTransform = value; }
    }

    Camera m_MainCamera;
    Transform m_ControllerTransform;
    bool m_bIsCameraResting = false;
    bool m_bIsCameraRestOnce = false;

    /// <summary>
    /// Places the camera at a world-axis offset from the controller, (4, 2.2 + 1, 4) with defaults,
    /// and aims it m_CenterOffest above the controller. It also records the controller position and
    /// resets the applied scale to 1, so follow and zoom in UpdateCamera start from this pose. Both
    /// transforms must already be set, as Awake does.
    /// </summary>
    public void InitCameraController()
    {
        if (null == m_MainCameraTransform || null == m_ControllerTransform)
        {
            return;
        }

        Vector3 dstVector = m_ControllerTransform.position;
        dstVector.y += m_CenterOffest;

        m_vecLastPos = m_ControllerTransform.position;
        m_OldScale = 1;
        Vector3 SrcPos = Vector3.zero;
        SrcPos.x += m_CameraXOffset;
        SrcPos.y += m_CameraYOffset + m_CenterOffest;
        SrcPos.z += m_CameraZOffset;
        m_MainCameraTransform.position = m_ControllerTransform.position + SrcPos;
        m_MainCameraTransform.LookAt(dstVector);
    }

    // Update is called to control camera
    void Update()
    {
        // Order matters here: input, then the move target, then movement, then the camera, so the
        // camera follows this frame's position.
        UpdateKeyBoardInput();
        UpdateSmoothedMovementDirection();

        if (m_bIsMoving)
        {
            MoveToPosition(m_targetPos);
        }

        UpdateCamera();
    }

    void OnGUI()
    {
        // Buttons are one eighth of the screen height square and form a cross in the bottom-left
        // corner. RepeatButton is true while held. The else-if chains make forward win over back
        // and left over right.
        if(GUI.RepeatButton(new Rect(20 + Screen.height/8 , Screen.height - (60 + Screen.height / 4), Screen.height/8 , Screen.height/8), "前"))
        {
            m_fVerticalRaw = 1.5f;
        }
        else if(GUI.RepeatButton(new Rect(20 + Screen.height/8 , Screen.height - (10 + Screen.height / 8), Screen.height/8 , Screen.height/8), "后"))
        {
            m_fVerticalRaw = -1.5f;
        }
        else
        {
            m_fVerticalRaw = 0;
        }

        if(GUI.RepeatButton(new Rect(20 , Screen.height - (60 + Screen.height / 8), Screen.height/8 , Screen.height/8), "左"))
        {
            m_fHorizonRaw = -1.5f;
        }
        else if(GUI.RepeatButton(new Rect(20 + Screen.height/4 , Screen.height - (60 + Screen.height / 8), Screen.height/8 , Screen.height/8), "右"))
        {
            m_fHorizonRaw = 1.5f;
        }
        else
        {
            m_fHorizonRaw = 0;
        }

        if(m_bIsMoving)
        {
            // Walk restarts only when it is not already playing, while Stand is played on every
            // GUI pass. m_MainPlayerAnim must be assigned.
            if(!m_MainPlayerAnim.IsPlaying("Walk"))
            {
                m_MainPlayerAnim.Play("Walk");
            }
        }
        else
        {
            m_MainPlayerAnim.Play("Stand");
        }
    }

    void UpdateKeyBoardInput()
    {
    }

    public float GetLockCameraTimer()
    {
        return m_fLockCameraTimer;
    }

    bool m_bPinching = false;
    bool m_bDraging = false;
    public bool IsPinching()
    {
        return m_bPinching;
    }

    public bool IsDraging()
    {
        return m_bDraging;
    }
    public void UpdateCamera()
    {
        if (null == m_MainCameraTransform || null == m_ControllerTransform)
        {
            return;
        }

        ////添加機器偏移 for 安卓相机
        Vector3 controllerOffset = m_ControllerTransform.position - m_vecLastPos;
        // Moving the camera by the controller's displacement keeps their relative offset, so orbit
        // angle and zoom persist while following.
        m_vecLastPos = m_ControllerTransform.position;
        m_MainCameraTransform.position += controllerOffset;

        // Reset mode rotates around the controller about world up until the camera's horizontal
        // forward is within 10 degrees of m_CameraResetDst. For example, 90 degrees away at 360°/s
        // and 60 fps turns 6 degrees per frame. With m_bIsCameraRestOnce set, the whole remaining
        // angle is applied in one frame and the flag clears.
        if (m_bIsCameraResting)
        {
            Vector2 srcVector = new Vector2(m_MainCameraTransform.forward.x, m_MainCameraTransform.forward.z);
            Vector2 dstVector2 = new Vector2(m_CameraResetDst.x, m_CameraResetDst.z);

            float fAngle = Vector2.Angle(dstVector2, srcVector);
            if (fAngle > 10)
            {
                float rotAngle = fAngle;
                if (!m_bIsCameraRestOnce)
                {
                    rotAngle = m_CameraResetRotAngle * Time.deltaTime;
                    if (rotAngle > fAngle)
                    {
                        rotAngle = fAngle;
                    }
                }

                // The sign of the cross product's y component between target and start directions
                // chooses the turn direction.
                if (Vector3.Cross(m_CameraResetDst, m_CameraStartRst).y >= 0)
                {
                    m_MainCameraTransform.RotateAround(m_ControllerTransform.position, new Vector3(0, 1, 0), -rotAngle);
                }
                else
                {
                    m_MainCameraTransform.RotateAround(m_ControllerTransform.position, new Vector3(0, 1, 0), rotAngle);
                }

                if (m_bIsCameraRestOnce)
                {
                    m_bIsCameraRestOnce = false;
                }
            }
            else
            {
                m_bIsCameraResting = false;
            }

        }
        else
        {
            Vector3 dstPos = m_ControllerTransform.position;
            dstPos.y += m_CenterOffest;
            // Zooming moves the camera 5 units per scale unit along the camera-to-controller line,
            // plus m_CameraScaleRefix vertically. Since m_CameraScale starts at 1.4 and m_OldScale
            // at 1, the first update moves 2 units away and 0.64 up.
            if (m_OldScale != m_CameraScale)
            {
                Vector3 dir = m_ControllerTransform.position - m_MainCameraTransform.position;
                dir.Normalize();
                m_CameraOffset = dir * 5 * (m_OldScale - m_CameraScale);
                m_CameraOffset.y += m_CameraScaleRefix * (m_CameraScale - m_OldScale);
                m_OldScale = m_CameraScale;
                m_MainCameraTransform.position += m_CameraOffset;
            }
            // With JustKeyBoard set, the camera keeps its orientation instead of being re-aimed at
            // the controller.
            if (m_bJustKeyBoard)
            {
                return;
            }
            m_MainCameraTransform.LookAt(dstPos);
        }
    }
    bool m_bJustKeyBoard = false;
    public bool JustKeyBoard
    {
        set { m_bJustKeyBoard = value; }
        get { return m_bJustKeyBoard; }
    }

    //操作记录
    public static bool IsEverDraged = false;
    public static bool IsEverPinched = false;

    //operation flags, system varivle for camera control
    Vector3 m_CameraOffset = Vector3.zero;
    float m_CameraScale = 1.4f;
    public float m_LastDrag = 99999;
    /// <summary>
    /// Ignored while pinching. Started marks a drag, and Updated rotates the camera. Any other
    /// phase clears the drag flag and resets the m_LastDrag sentinel.
    /// </summary>
    void OnDrag(DragGesture gesture)
    {
        if (gesture == null)
        {
            return;
        }

        if (m_bPinching)
        {
            return;
        }
        if (gesture.Phase == ContinuousGesturePhase.Started)
        {
            m_bDraging = true;
            if (null == m_ControllerTransform)
            {
                m_ControllerTransform = transform;
                return;
            }
        }
        else if (gesture.Phase == ContinuousGesturePhase.Updated)
        {
            float delatPosX = gesture.DeltaMove.x;

            // 99999 marks that no sample has arrived yet, so the first update of each drag only
            // records its delta and does not rotate.
            if (m_LastDrag == 99999)
            {
                m_LastDrag = delatPosX;
                return;
            }
            // m_LastDrag keeps the latest sample until the drag ends. Each later nonzero sample
            // turns the camera by a fixed m_RotateSpeed degrees, in the direction of the drag.
            if (delatPosX != 0)
            {
                m_LastDrag = delatPosX;
            }
            else
            {
                return;
            }

            if (null != m_MainCameraTransform && null != m_ControllerTransform)
            {

                // The turn is applied once per update event, so the total rotation depends on the
                // number of events, not on drag distance.
                if (delatPosX > 0)
                {
                    m_MainCameraTransform.RotateAround(m_ControllerTransform.position, new Vector3(0, 1, 0), m_RotateSpeed);
                }
                else
                {
                    m_MainCameraTransform.RotateAround(m_ControllerTransform.position, new Vector3(0, 1, 0), -m_RotateSpeed);
                }

            }
        }
        else
        {
            m_bDraging = false;
            m_LastDrag = 99999;
        }
    }

    private void OnPinch(PinchGesture gesture)
    {
        if (gesture == null)
        {
            return;
        }
        //operation flags determine gesture available
        if (gesture.Phase == ContinuousGesturePhase.Started)
        {

            m_bPinching = true;

        }
        else if (gesture.Phase == ContinuousGesturePhase.Updated)
        {
            // The delta is clamped to [m_PinchMin, m_PinchMax] and divided by m_pinchSpeed. With
            // defaults, a delta of 10 lowers scale by 0.1, and the result is clamped to [0.4,
            // 1.6]. A lower scale makes UpdateCamera move the camera toward the controller.
            float fDelta = gesture.Delta;
            if (fDelta > m_PinchMax)
            {
                fDelta = m_PinchMax;
            }
            if (fDelta < m_PinchMin)
            {
                fDelta = m_PinchMin;
            }
            // A zero speed would divide by zero, so pinches then change nothing.
            if (m_pinchSpeed != 0)
            {
                m_CameraScale = m_CameraScale - (fDelta / m_pinchSpeed);
                if (m_CameraScale <= m_ScaleMin)
                {
                    m_CameraScale = m_ScaleMin;
                }
                if (m_CameraScale >= m_ScaleMax)
                {
                    m_CameraScale = m_ScaleMax;
                }
            }

        }
        else
        {
            // Any other phase ends the pinch and lets drags through again.
            m_bPinching = false;
        }
    }
}
