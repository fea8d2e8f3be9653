/*
 * Runs a timed gather progress bar. Init resets the timer, records the gather type and plays the
 * main player's animation whose ID is the type's numeric value. Update then fills the bar and
 * turns a marker around it on unscaled time until the duration elapses. On completion it calls the
 * static m_deleGather with true, returns the player to animation 0 and closes its own UI.
 * OnGatherCancle does those last two steps without invoking the delegate.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class CommonCenterSchedule : MonoBehaviour
{
    public static CommonCenterSchedule _instance;

    public delegate void DelegateGather(bool bFinish);
    public static DelegateGather m_deleGather = null;

    public UISprite m_Progress;
    public Transform m_PointObj;
    public Transform m_BgObj;

    private float m_fTime;
    private bool m_bGatherFinish = false;

    public enum GatherType
    {
        Invaild = -1,
        Treasure = 55, //珍宝副本
    }
    public GatherType m_GatherType = GatherType.Invaild;

    private float m_fGatheringTime = 3.0f;
    private int m_GatherCD = 3;

    public void Init(GatherType type)
    {
        // Reset sets the type back to Invaild, so it has to run before the new type is stored.
        this.Reset();
        m_GatherType = type;
        this.PlayAnim((int)type);
    }

    #region 基础事件
    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
        this.Reset();
    }

    void Update()
    {
        // Nothing advances until Init sets a type, and nothing advances after completion.
        if (m_GatherType == GatherType.Invaild) return;
        if (m_bGatherFinish) return;
        this.PlayPointEffect();
        m_fTime += Time.unscaledDeltaTime;
        if (m_fGatheringTime > 0)
        {
            m_Progress.fillAmount = m_fTime / m_fGatheringTime;
        }
        if (m_fTime >= m_fGatheringTime)
        {
            this.OnGatherOk();
        }
    }
    #endregion

    private void OnGatherOk()
    {
        m_bGatherFinish = true;
        // m_deleGather must have a subscriber by this point, since it is invoked without a null
        // check.
        m_deleGather(true);

        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayAnim(0, true, true);
        }
        UIManager.CloseUI(UIInfo.CommonCenterScheduleUI);
    }

    public void OnGatherCancle()
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayAnim(0, true, true);
        }
        UIManager.CloseUI(UIInfo.CommonCenterScheduleUI);
    }

    private void PlayAnim(int AnimId)
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.StopMove();
            ObjManager.MainPlayer.PlayAnim(AnimId, true, true);
            if (GameManager.CameraManager != null)
            {
                GameManager.CameraManager.StartResetScale();
            }
        }
    }

    private void PlayPointEffect()
    {
        if (this.m_fGatheringTime <= 0) return;
        // Turns the marker around the background's centre on the Z axis at 360 divided by the
        // duration degrees per second. That is 120 degrees per second with the 3-second default.
        this.m_PointObj.RotateAround(this.m_BgObj.position, new Vector3(0, 0, 1), (360 / this.m_fGatheringTime) * Time.deltaTime);
    }

    private void Reset()
    {
        m_fTime = 0;
        m_bGatherFinish = false;
        m_GatherType = GatherType.Invaild;
        // The duration comes from m_GatherCD, with a floor of 1 second when that value is zero or
        // negative.
        m_fGatheringTime = m_GatherCD;
        if (m_fGatheringTime <= 0) m_fGatheringTime = 1;
        m_Progress.fillAmount = 0;
    }
}
