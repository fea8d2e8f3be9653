/*
 * Drives one spawned effect instance through its delay, playback and expiry. The spawning
 * EffectLogic sets the properties and then calls Play, which resets the countdowns and plays at
 * once when there is no delay; otherwise Update counts the delay from Play's start time and then
 * calls DoPlay. DoPlay activates the effect object, records its starting pose, starts the table
 * sound and applies the follow mode, which LateUpdate reapplies every frame while playing. Stop
 * runs on expiry or from EffectLogic: it deactivates the object for reuse or destroys it, reports
 * back to EffectLogic, invokes the stop callback and stops the sound.
 */
using UnityEngine;

public class EffectController : MonoBehaviour
{
    /// <summary>
    /// Chosen per effect by casting the table's FellowOwnerType int, so member order must match the
    /// table values. DONOT_CONTROL matches no branch in UpdateFollow, so the transform is left
    /// untouched.
    /// </summary>
    public enum FELLOWTYPE
    {
        NOFELLOWOWNER,
        FELLOWOWNER,//跟随角色角色位置和朝向
        FELLOWONLYPOS,//跟随角色角色位置
        FELLOWONLYROT,//跟随角色角色朝向
        FELLOWBINDPOINT,//跟随角色绑定点位置和朝向
        BINDPOINTPOS, //只跟随角色绑定点位置
        DONOT_CONTROL,//用户自己控制
    }

    private float m_fDuration;
    public float Duration
    {
        set { m_fDuration = value; }
        get { return m_fDuration; }
    }

    private bool m_bOnlyDeactivate;
    public bool OnlyDeactivate
    {
        set { m_bOnlyDeactivate = value; }
        get { return m_bOnlyDeactivate; }
    }

    private int m_nEffectID;
    public int EffectID
    {
        set { m_nEffectID = value; }
        get { return m_nEffectID; }
    }

    private float m_fDelay;
    public float Delay
    {
        set { m_fDelay = value; }
        get { return m_fDelay; }
    }

    /// <summary>
    /// Seconds left until Stop. If it is zero or less once playback starts, Update never calls
    /// Stop, and the effect runs until it is stopped from outside.
    /// </summary>
    private float m_fRemainduration;
    public float Remainduration
    {
        set { m_fRemainduration = value; }
        get { return m_fRemainduration; }
    }

    /// <summary>
    /// Seconds still to wait before DoPlay. Only Play and Update set it, and RemoveParticle zeroes
    /// it.
    /// </summary>
    private float m_fRemaindelay;
    public float Remaindelay
    {
        get { return m_fRemaindelay; }
    }

    /// <summary>
    /// World pose captured in DoPlay. Modes that do not follow the owner pin the transform back to
    /// this pose every LateUpdate, so the effect stays in place while its parent moves.
    /// </summary>
    Vector3 m_StartFXPos = new Vector3(0.0f, 0.0f, 0.0f);
    Quaternion m_StartRotation = new Quaternion();

    private FELLOWTYPE m_nFellowOwnerType;
    public FELLOWTYPE FellowOwnerType
    {
        set { m_nFellowOwnerType = value; }
        get { return m_nFellowOwnerType; }
    }

    private GameObject m_EffectGameObj;
    public GameObject EffectGameObj
    {
        set { m_EffectGameObj = value; }
        get { return m_EffectGameObj; }
    }

    private Games.LogicObj.Obj m_OwnerObj;
    public Games.LogicObj.Obj OwnerObj
    {
        set { m_OwnerObj = value; }
        get { return m_OwnerObj; }
    }

    private EffectLogic.EFFECTTYPE m_EffectType;
    public EffectLogic.EFFECTTYPE EffectType
    {
        set { m_EffectType = value; }
        get { return m_EffectType; }
    }

    private EffectLogic m_curEffectHandle;
    private EffectLogic.EffectStopDelegate m_delEffectStop;
    private object m_delEffectStopParam;
    private float m_fStartPlayTime;

    private Transform m_Transform;

    private Games.Table.Tab_Effect m_curEffectTabInfo;

    /// <summary>
    /// True only between DoPlay and Stop. It gates LateUpdate, so a delayed effect is not moved
    /// before it shows.
    /// </summary>
    private bool m_bIsPlaying = false;

	/// <summary>
	/// Returns with nothing changed if the handle, the transform or the table row is missing. The
	/// controller's own object is activated at once, but the effect child keeps its state until
	/// DoPlay; EffectLogic leaves a freshly loaded child inactive.
	/// </summary>
	public void Play(EffectLogic curEffectHandle, EffectLogic.EffectStopDelegate _delEffectStop, object _delEffectParam)
    {
        if (null == curEffectHandle)
        {
            return;
        }
        if (null == gameObject.transform)
        {
            return;
        }
        m_curEffectTabInfo = Games.Table.TableManager.GetEffectByID(EffectID, 0);
        if (null == m_curEffectTabInfo)
        {
            return;
        }
        m_fRemainduration = m_fDuration;
        m_fRemaindelay = m_fDelay;

        m_curEffectHandle = curEffectHandle;
        m_delEffectStop = _delEffectStop;
        m_delEffectStopParam = _delEffectParam;
        m_Transform = gameObject.transform;
        m_bIsPlaying = false;
        gameObject.SetActive(true);
        m_fStartPlayTime = Time.time;

        // A zero or negative delay plays within this call; a positive delay is left to Update.
        if (m_fRemaindelay <= 0)
        {
            DoPlay();
        }
    }

    public void Stop()
    {
        // RemoveParticle may destroy this object, but Unity defers that to the end of the frame,
        // so the callback and the sound stop below still run.
        m_bIsPlaying = false;
        RemoveParticle();

        if (m_delEffectStop != null)
        {
            m_delEffectStop(m_EffectGameObj, m_delEffectStopParam);
        }


        //特效停止的时候，声音也停止播放。
        Games.Table.Tab_Effect curEffectTab = Games.Table.TableManager.GetEffectByID(this.EffectID, 0);
        if (
                (null != curEffectTab)
            &&  (curEffectTab.SoundID > -1)
            &&  (null != GameManager.SoundManager)
            )
        {
            GameManager.SoundManager.StopSoundEffect(curEffectTab.SoundID);
        }
    }

    void DoPlay()
    {
        if (null == m_EffectGameObj)
        {
            return;
        }

        m_EffectGameObj.SetActive(true);
        m_bIsPlaying = true;

        // The pose is read after activation and before follow is applied, so it reflects where
        // EffectLogic placed the object.
        m_StartFXPos = m_Transform.position;
        m_StartRotation = m_Transform.rotation;

        // For BINDPOINTPOS only the position comes from the bind point, and only here;
        // UpdateFollow then holds it fixed instead of tracking it.
        if (m_nFellowOwnerType == FELLOWTYPE.BINDPOINTPOS)
        {
            Transform bind = UpdateBindTrans();
            if (bind != null)
            {
                m_StartFXPos = bind.position;
            }
        }

        Games.Table.Tab_Effect curEffectTab = Games.Table.TableManager.GetEffectByID(this.EffectID, 0);
        if ((null != curEffectTab) && (curEffectTab.SoundID > -1))
        {
            // The sound plays at the owner's position when an owner exists, and otherwise as a
            // plain sound effect.
            if ((null != m_curEffectHandle)
                && (null != m_curEffectHandle.EffectOwnerObj))
            {
                SoundManager.PlaySoundAtPosForOther(curEffectTab.SoundID, m_curEffectHandle.EffectOwnerObj.Position);
            }
            else
            {
                GameManager.SoundManager.PlaySoundEffect(curEffectTab.SoundID);
            }
        }
		UpdateFollow();
    }

    private void UpdateFollow()
    {
        // FELLOWBINDPOINT takes the same steps as FELLOWOWNER: both copy the bind point's position
        // and rotation.
        if (m_nFellowOwnerType == FELLOWTYPE.NOFELLOWOWNER || m_nFellowOwnerType == FELLOWTYPE.BINDPOINTPOS)
        {
            m_Transform.position = m_StartFXPos;
            m_Transform.rotation = m_StartRotation;
        }
        else if (m_nFellowOwnerType == FELLOWTYPE.FELLOWOWNER)
        {
            UpdatePosition(true);
            UpdateRotation();
        }
        else if (m_nFellowOwnerType == FELLOWTYPE.FELLOWONLYPOS)
        {
            m_Transform.rotation = m_StartRotation;
            UpdatePosition(true);
        }
        else if (m_nFellowOwnerType == FELLOWTYPE.FELLOWONLYROT)
        {
            m_Transform.position = m_StartFXPos;
            UpdateRotation();
        }
        else if (m_nFellowOwnerType == FELLOWTYPE.FELLOWBINDPOINT)
        {
            UpdatePosition(true);
            UpdateRotation();
        }
    }

    // RO的player可能在未绘制之前就已经update了一次。
    //为了保证同帧位置被user修改过还会被及时修正，在此判断下。
    void LateUpdate()
    {
        if (m_bIsPlaying)
        {
            UpdateFollow();
        }
    }

    /// <summary>
    /// Both countdowns are recomputed from the time since Play rather than decremented each frame.
    /// Example: with Delay 0.5 and Duration 2, DoPlay fires on the first frame at or after 0.5s,
    /// and Stop fires on the first frame at or after 2.5s.
    /// </summary>
    void Update()
    {
        float curPassTime = Time.time - m_fStartPlayTime;
        if (m_fRemaindelay > 0)
        {
            m_fRemaindelay = m_fDelay - curPassTime;
            if (m_fRemaindelay <= 0.0f)
            {
                DoPlay();
            }
        }
        else if (m_fRemainduration > 0)
        {
            m_fRemainduration = m_fDelay + m_fDuration - curPassTime;
            if (m_fRemainduration <= 0.0f)
            {
                Stop();
            }
        }
    }

    Transform m_bindPointTransform = null;
    /// <summary>
    /// Looks up the table's ParentName point, first on a character with an avatar and then on a
    /// fake with an avatar, and caches the first hit. While nothing is found, the lookup repeats on
    /// every call.
    /// </summary>
    Transform UpdateBindTrans()
    {
        if (m_bindPointTransform == null)
        {
            Games.LogicObj.Obj_Char obj_Char = m_curEffectHandle.EffectOwnerObj as Games.LogicObj.Obj_Char;
            if (obj_Char != null && obj_Char.CharAvatar != null)
            {
                m_bindPointTransform = obj_Char.FindCharModelPoint(m_curEffectTabInfo.ParentName);
            }
            if (m_bindPointTransform == null)
            {
                //没有的话在点未假人上面试试
                Games.LogicObj.Obj_Fake fake = m_curEffectHandle.EffectOwnerObj as Games.LogicObj.Obj_Fake;
                if (fake != null && fake.FakeAvatar != null)
                {
                       m_bindPointTransform = fake.FindCharModelPoint(m_curEffectTabInfo.ParentName);
                }
            }
        }
        return m_bindPointTransform;
    }

    private void UpdatePosition(bool bCheckParentMove)
    {
        if (null == m_curEffectHandle)
        {
            return;
        }
        // If there is no bind point, the position is left unchanged.
        Transform bind = UpdateBindTrans();
        if (bind != null)
        {
            m_Transform.position = bind.position;
        }
    }

    public Vector3 GetHeadOffPos(Games.LogicObj.Obj_Char _ownerChar)
    {
        if (null != _ownerChar)
        {
            return Vector3.up * 0.7f;
        }
        else
        {
            return Vector3.zero;
        }
    }


    void UpdateRotation()
    {
        if (null == m_curEffectHandle)
        {
            return;
        }

        Transform bind = UpdateBindTrans();
        if (null != bind)
        {
            m_Transform.rotation = bind.rotation;
        }
    }

    /// <summary>
    /// Zeroing both countdowns keeps Update from calling Stop again. With OnlyDeactivate the object
    /// is hidden and handed to EffectLogic's reuse cache. Otherwise EffectLogic only lowers its
    /// count, and the whole object is destroyed.
    /// </summary>
    void RemoveParticle()
    {
        m_fRemaindelay = 0.0f;
        m_fRemainduration = 0.0f;
        if (m_bOnlyDeactivate)
        {
            if (null != m_EffectGameObj)
            {
                m_EffectGameObj.SetActive(false);
                gameObject.SetActive(false);
            }
            if (null != m_curEffectHandle)
            {
                m_curEffectHandle.EffectDeactive(this);
            }
        }
        else
        {
            if (null != m_curEffectHandle)
            {
                m_curEffectHandle.EffectDestroyed(EffectID);
            }
            Destroy(this.gameObject);
        }
    }
}
