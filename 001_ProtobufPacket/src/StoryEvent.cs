/*
 * Runs the scripted events of story mode. StoryEffectFilter hides an object on the Tv or ObjEffect
 * layer when it becomes enabled, but only while the story manager is in story mode and the current
 * scene is not a battle. StoryEvent is the base of every event kind. Init copies one
 * Tab_StoryEvent row into fields and fixed-size parameter arrays. Start then puts the event into
 * WAITING or ACITVE, and Update must be polled repeatedly to move WAITING to ACITVE once the delay
 * passes, and ACITVE to FINISH once the last time runs out or a linked stop event finishes. Each
 * transition is reported to GameManager.storyManager when it exists.
 */
using UnityEngine;
using System.Collections;
using Games.GlobeDefine;
using Games.Table;

public class StoryEffectFilter : MonoBehaviour
{
    void OnEnable()
    {
        StartCoroutine(WaitFinalLayer());
    }

    IEnumerator WaitFinalLayer()
    {
        // The check runs at the end of the enabling frame rather than inside OnEnable, so it sees
        // the layer and scene state as they stand after that frame.
        yield return new WaitForEndOfFrame();

        if (GameManager.storyManager != null && GameManager.storyManager.StoryMode && GameManager.CurScene != null && !GameManager.CurScene.IsBattle())
        {
            int finalMask = LayerMask.GetMask(new string[] {"Tv", "ObjEffect"});
            // Single bit for the object's layer: layer 8 gives 256. The AND is non-zero only when
            // that layer is one of the two named layers.
            int mask = 1 << gameObject.layer;
            if ((finalMask & mask) != 0)
            {
                gameObject.SetActive(false);
            }
        }
    }
}

public class StoryEvent
{
    /// <summary>
    /// Another event whose reaching FINISH ends this one while it is active. It is assigned through
    /// StopStoryEvent.
    /// </summary>
    private StoryEvent m_stopStoryEvent = null;

    public int m_nID = 0;
    /// <summary>
    /// Active duration in seconds. Update ends the event by time only when this is above 0, so the
    /// default -1 or 0 leaves ending to Leave calls or the stop event.
    /// </summary>
    protected float m_fLastTime = -1f;
    protected float m_fDelayTime = -1f;

    protected bool m_isStartByTalkEnd = false;

    public bool m_IsCanMove = false;
    protected bool m_bAutoActive = false;
    protected float m_fBeginWaitTime = 0f;
    protected float m_fActiveTime = 0f;
    private STORY_EVENT_STATE m_nState;
    /// <summary>
    /// Stays -1 unless the table's LastTime is negative, in which case it holds that value's
    /// magnitude. It is exposed through StopEventID.
    /// </summary>
    protected int m_stopEventID = -1;

	/// <summary>
	/// Fixed sizes of 4, 4 and 2. Init copies only up to these lengths, so extra table values are
	/// dropped and missing ones keep the array defaults (0, 0, null).
	/// </summary>
	public int[] m_IntParam = new int[4];
	public float[] m_FloatParam = new float[4];
	public string[] m_StringParam = new string[2];

    public virtual STORY_EVENT GetStoryEventType()
    {
        return STORY_EVENT.INVALID;
    }

    protected bool IsExistLastTime
    {
        // True for any non-zero last time or a set stop event id. Subclasses test it before
        // putting their own tween time into m_fLastTime, so a configured duration is not
        // overwritten.
        get { return m_fLastTime >= 0.00001f || m_fLastTime <= -0.00001f || m_stopEventID != -1; }
    }

    public int StopEventID
    {
        get { return m_stopEventID; }
    }

    public StoryEvent StopStoryEvent { set { m_stopStoryEvent = value; } }

    public bool AutoActive
    {
        get { return m_bAutoActive; }
        set { m_bAutoActive = value; }
    }
	
	public STORY_EVENT_STATE State
	{
		get { return m_nState; }
		set { m_nState = value; }	
	}
	// the state, under the name that the event kinds read it by
	protected STORY_EVENT_STATE m_State { get { return m_nState; } }

    public virtual void Init(Tab_StoryEvent _event)
    {
        if (_event == null)
        {
            return;
        }

        m_nID = _event.Id;
        m_bAutoActive = _event.AutoActive == 1 ? true : false;
        m_IsCanMove = _event.CanMove == 1 ? true : false;

        if (_event.LastTime < 0f)
        {
            // A negative LastTime holds an event id, not a time. For example, -12 gives
            // m_stopEventID 12 and m_fLastTime 0, so time never ends the event.
            m_stopEventID = (int)(-_event.LastTime);
            m_fLastTime = 0f;
        }
        else
        {
            m_fLastTime = _event.LastTime;
        }

        // The sign of DelayTime carries a flag. For example, -2 gives a 2-second delay plus
        // m_isStartByTalkEnd true, which lets CheckStartByTalkEnd cut the wait short.
        m_fDelayTime = Mathf.Abs(_event.DelayTime);
        m_isStartByTalkEnd = _event.DelayTime < 0f;

        for (int i = 0; i < _event.getINTPARAMCount() && i < m_IntParam.Length; i++)
        {
            m_IntParam[i] = _event.GetINTPARAMbyIndex(i);
        }

        for (int j = 0; j < _event.getFLOATPARAMCount() && j < m_FloatParam.Length; j++)
        {
            m_FloatParam[j] = _event.GetFLOATPARAMbyIndex(j);
        }

        for (int k = 0; k<_event.getSTRINGPARAMCount() && k<m_StringParam.Length; k++)
        {
            m_StringParam[k] = _event.GetSTRINGPARAMbyIndex(k);
        }
    }

    public virtual void Start()
    {
        // A zero or negative stored delay is impossible after Abs except 0, which enters at once.
        // OnEventStart is reported after the state is set on either path.
        if (m_fDelayTime > 0f)
            Wait();
        else
            Enter();

        if (null != GameManager.storyManager)
            GameManager.storyManager.OnEventStart();
    }

    public virtual void Wait()
    {
        m_nState = STORY_EVENT_STATE.WAITING;
        m_fBeginWaitTime = Time.time;
    }

    public virtual void Enter()
    {
        m_nState = STORY_EVENT_STATE.ACITVE;
        m_fActiveTime = Time.time;
        if (null != GameManager.storyManager)
            GameManager.storyManager.OnEventEnter(GetStoryEventType() != STORY_EVENT.FOLLOW);  //跟随事件不进入战斗
    }

    public virtual void Update()
    {
        if (m_nState == STORY_EVENT_STATE.WAITING)
        {
            // The delay is measured in Time.time seconds from the moment Wait ran.
            if (Time.time - m_fBeginWaitTime >= m_fDelayTime)
                Enter();
        }
        else if (m_nState == STORY_EVENT_STATE.ACITVE)
        {
            // Either the timeout or the linked event's FINISH ends the event. TimesUp runs before
            // Leave, so an override still sees the state as ACITVE.
            if ((m_fLastTime > 0f && Time.time - m_fActiveTime >= m_fLastTime) || (m_stopStoryEvent != null && m_stopStoryEvent.m_nState == STORY_EVENT_STATE.FINISH))
            {
                TimesUp();
                Leave();
            }
        }
    }

    public virtual void TimesUp() { }

    /// <summary>
    /// 通知StoryManager事件结束
    /// </summary>
    public virtual void Leave()
    {
        m_nState = STORY_EVENT_STATE.FINISH;
        if (null != GameManager.storyManager)
            GameManager.storyManager.OnEventLeave(GetStoryEventType());
    }

    public virtual void RefreshSpeed() { }

    public virtual void Failed()
    {
        m_nState = STORY_EVENT_STATE.FAILED;
        if (null != GameManager.storyManager)
        {
            // The row is looked up again by id. Its fourth int parameter (index 3) goes to
            // OnStoryFailed, and -1 is sent when the row is missing or has fewer than four ints.
            Tab_StoryEvent storyEventTable = TableManager.GetStoryEventByID(m_nID, 0);
            GameManager.storyManager.OnStoryFailed(storyEventTable != null && storyEventTable.getINTPARAMCount() >= 4 ? storyEventTable.GetINTPARAMbyIndex(3) : -1);
        }
    }

    public void CheckStartByTalkEnd()
    {
        if (!m_isStartByTalkEnd || m_nState != STORY_EVENT_STATE.WAITING)
            return;

        // Setting the start to minus the delay makes Time.time - start equal Time.time + delay,
        // which is always at least the delay. The next Update therefore enters. Example: with a
        // delay of 2, the start becomes -2, and at Time.time 10 the difference is 12, which is ≥
        // 2.
        m_fBeginWaitTime = -m_fDelayTime;
    }
}
