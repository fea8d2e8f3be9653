using System;
using Games.Table;
using UnityEngine;

/// <summary>
/// The main camera of the game scenes (GameManager.CameraManager): it follows FollowTarget from an
/// offset that the Tab_CameraCfg row of the scene sets, zoomed by m_Scale between m_ScaleMin and
/// m_ScaleMax, turned by the player's drag and zoomed by the pinch unless they are locked. A reset
/// turns and zooms it back to the row's default over a short time; a shake or a rock shakes it for
/// a while on top of its place.
/// </summary>
public class CameraController : MonoBehaviour
{
    // whether the player ever dragged or pinched the camera
    public static bool IsEverDraged = false;
    public static bool IsEverPinched = false;

    private const float RESET_SPEED = 4f;
    private const float DEFAULT_SCALE = 1f;

    public Transform FollowTarget = null;
    public bool IsDragLock = false;
    public bool IsPinchLock = false;
    // the camera looks at the target from the other side (the red side of a battle)
    public bool isFlip = false;
    public float m_Scale = DEFAULT_SCALE;
    public float m_ScaleMin = DEFAULT_SCALE;
    public float m_ScaleMax = DEFAULT_SCALE;
    // how fast the zoom follows ScaleTo
    public float ScaleSmooth = 10f;
    public ShakeGroup shakeGroup = new ShakeGroup();

    public int CurrCfgId { get; private set; }

    private Vector3 m_Offset = new Vector3(0f, 2.2f, -4f);
    private float m_LookAtOffset = 1f;
    private float m_DefaultScale = DEFAULT_SCALE;
    private float m_TargetScale = DEFAULT_SCALE;
    private float m_Yaw = 0f;
    private bool m_bReseting = false;
    private bool m_bResetingScale = false;
    private bool m_bDraging = false;

    // a change to another row over a time, then the call
    private int m_ChangeToCfgId = -1;
    private float m_ChangeTimeLeft = 0f;
    private Action m_OnChangeDone = null;

    public Camera MainCamera
    {
        get { return Camera.main; }
    }

    public Transform CameraTransform
    {
        get { return null == MainCamera ? null : MainCamera.transform; }
    }

    // the row of the camera config: offset, zoom range and default zoom
    public void InitParam(int cfgId)
    {
        Tab_CameraCfg cfg = TableManager.GetCameraCfgByID(cfgId, 0);
        if (null == cfg)
        {
            return;
        }
        CurrCfgId = cfgId;
        m_Offset = new Vector3(cfg.CameraXOffset3D, cfg.CameraYOffset3D, cfg.CameraZOffset3D);
        m_LookAtOffset = cfg.CenterOffest;
        m_ScaleMin = cfg.ScaleMin;
        m_ScaleMax = cfg.ScaleMax;
        m_DefaultScale = cfg.DefaultScale;
        m_Scale = m_TargetScale = Mathf.Clamp(cfg.DefaultScale, m_ScaleMin, m_ScaleMax);
        if (null != MainCamera && cfg.Fov > 0)
        {
            MainCamera.fieldOfView = cfg.Fov;
        }
    }

    // back to the row's start: behind the target, default zoom, nothing running
    public void InitCameraController()
    {
        m_Yaw = 0f;
        m_Scale = m_TargetScale = m_DefaultScale;
        m_bReseting = m_bResetingScale = m_bDraging = false;
        m_ChangeToCfgId = -1;
        shakeGroup.Clear();
        UpdateCamera();
    }

    public void StartReset()
    {
        m_bReseting = true;
        m_bResetingScale = true;
    }

    public void StartResetScale()
    {
        m_bResetingScale = true;
    }

    public bool IsReseting()
    {
        return m_bReseting || m_bResetingScale;
    }

    public bool IsDraging()
    {
        return m_bDraging;
    }

    // the camera is away from its default place
    public bool IsCamearNeedReset()
    {
        return Mathf.Abs(YawFromBehind()) > 0.5f || Mathf.Abs(m_Scale - m_DefaultScale) > 0.01f;
    }

    public void ScaleTo(float scale)
    {
        m_TargetScale = Mathf.Clamp(scale, m_ScaleMin, m_ScaleMax);
    }

    // the turn from behind the target, in -180..180
    private float YawFromBehind()
    {
        float yaw = m_Yaw % 360f;
        if (yaw > 180f)
        {
            yaw -= 360f;
        }
        else if (yaw < -180f)
        {
            yaw += 360f;
        }
        return yaw;
    }

    public float GetCurScale()
    {
        return m_Scale;
    }

    public void ResetCameraToTarget()
    {
        m_Yaw = 0f;
        m_Scale = m_TargetScale = m_DefaultScale;
        m_bReseting = m_bResetingScale = false;
        UpdateCamera();
    }

    // the target turns to look at the camera
    public void FaceToTarget()
    {
        if (null == FollowTarget || null == CameraTransform)
        {
            return;
        }
        Vector3 dir = CameraTransform.position - FollowTarget.position;
        dir.y = 0f;
        if (dir.sqrMagnitude > 0.0001f)
        {
            FollowTarget.rotation = Quaternion.LookRotation(dir);
        }
    }

    // the camera goes behind the target
    public void BackToTarget()
    {
        if (null == FollowTarget)
        {
            return;
        }
        m_Yaw = FollowTarget.eulerAngles.y;
        UpdateCamera();
    }

    // to another config row in time seconds (at once with 0), then onDone
    public void CameraChangeParam(int cfgId, float time, Action onDone)
    {
        m_ChangeToCfgId = cfgId;
        m_ChangeTimeLeft = time;
        m_OnChangeDone = onDone;
        if (time <= 0f)
        {
            FinishCameraChange();
        }
    }

    // stops a change; bFinish puts the camera where the change would end
    public void StopCameraChange(bool bFinish)
    {
        if (bFinish)
        {
            FinishCameraChange();
        }
        m_ChangeToCfgId = -1;
        m_OnChangeDone = null;
    }

    private void FinishCameraChange()
    {
        if (m_ChangeToCfgId < 0)
        {
            return;
        }
        InitParam(m_ChangeToCfgId);
        m_ChangeToCfgId = -1;
        Action onDone = m_OnChangeDone;
        m_OnChangeDone = null;
        UpdateCamera();
        if (null != onDone)
        {
            onDone();
        }
    }

    public void CameraShake(Shake shake)
    {
        if (null != shake)
        {
            shakeGroup.AddShake(new Shake().CopyFrom(shake));
        }
    }

    public void PlayCameraRock(int rockId)
    {
        Tab_CameraRock rock = TableManager.GetCameraRockByID(rockId, 0);
        if (null != rock)
        {
            Shake shake = new Shake();
            shake.liveTime = rock.DelayTime + rock.NeedRockTime;
            shake.Reset();
            shakeGroup.AddShake(shake);
        }
    }

    public void OnLeaveScene()
    {
        FollowTarget = null;
        IsDragLock = false;
        IsPinchLock = false;
        isFlip = false;
        m_ChangeToCfgId = -1;
        m_OnChangeDone = null;
        shakeGroup.Clear();
    }

    // puts the camera at its place for this frame
    public void UpdateCamera()
    {
        Transform cam = CameraTransform;
        if (null == cam || null == FollowTarget)
        {
            return;
        }
        float yaw = m_Yaw + (isFlip ? 180f : 0f);
        Vector3 lookAt = FollowTarget.position + Vector3.up * m_LookAtOffset;
        cam.position = lookAt + Quaternion.Euler(0f, yaw, 0f) * (m_Offset * m_Scale);
        cam.LookAt(lookAt);
        shakeGroup.UpdateShake(cam);
    }

    void LateUpdate()
    {
        float dt = Time.deltaTime;
        if (m_bReseting)
        {
            float left = YawFromBehind();
            float step = RESET_SPEED * 90f * dt;
            m_Yaw = Mathf.Abs(left) <= step ? 0f : m_Yaw - Mathf.Sign(left) * step;
            m_bReseting = m_Yaw != 0f;
        }
        if (m_bResetingScale)
        {
            m_TargetScale = m_DefaultScale;
            m_bResetingScale = Mathf.Abs(m_Scale - m_DefaultScale) > 0.001f;
        }
        float scaleStep = Mathf.Max(0.01f, ScaleSmooth * 0.1f) * dt;
        m_Scale = Mathf.Abs(m_TargetScale - m_Scale) <= scaleStep ? m_TargetScale : m_Scale + Mathf.Sign(m_TargetScale - m_Scale) * scaleStep;
        if (m_ChangeToCfgId >= 0)
        {
            m_ChangeTimeLeft -= dt;
            if (m_ChangeTimeLeft <= 0f)
            {
                FinishCameraChange();
            }
        }
        UpdateCamera();
    }
}

public static partial class GameManager
{
    public static CameraController CameraManager { get; private set; }

    static partial void InitCameraManager(GameObject host)
    {
        CameraManager = host.AddComponent<CameraController>();
    }
}
