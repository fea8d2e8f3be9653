/*
 * Base class for floating text that appears over a world position in UI space and runs a tween
 * group until it finishes. The manager sets Text and Param, and Param's setter copies the world
 * position. Each frame, Update projects that position to the UI camera and adds a stacking offset.
 * When the tweens end, the item is handed back to its manager, or destroyed if it has none.
 * Subclasses supply onTextChange to show the text.
 */
using CameraPipelineSystem;
using Games;
using System.Collections.Generic;
using UnityEngine;

public abstract class FlyTextItem : MonoBehaviour {
    private string m_Text;

    public FlyTextMgr Mgr;
    private Transform m_Trans;
    private FlyTextMgr.FlyTextParam m_param;
    private TweenGroup group;

    protected Vector3 offset = Vector3.zero;
    protected Vector3 worldPos;

    protected abstract void onTextChange(string text);

    /// <summary>
    /// focus时往上飘动的距离
    /// </summary>
    public float height = 35;

    public string Text
    {
        get { return m_Text; }
        set
        {
            m_Text = value;
            onTextChange(m_Text);
        }
    }

    public Transform CachedTrans
    {
        get
        {
            if (m_Trans == null) m_Trans = transform;
            return m_Trans;
        }
    }

    public FlyTextMgr.FlyTextParam Param
    {
        get { return m_param; }
        set
        {
            m_param = value;
            InitParam();
        }
    }

    public int PopupType { get; set; }
    public Transform obj { get; set; }


    void OnEnable()
    {
        Play();
    }

    void OnDisable()
    {
        offset = Vector3.zero;
        obj = null;
    }

    protected virtual void Play()
    {
        offset = Vector3.zero;
        // The tween group is added if absent and replayed on every enable, since pooled items are
        // reused; tween children are collected once and cached.
        group = Utils.TryAddComponent<TweenGroup>(gameObject);
        if (group != null)
        {
            group.Play(true);
        }
        if (posTweens == null)
        {
            posTweens = new List<TweenTransform>();
            GetComponentsInChildren<TweenTransform>(true, posTweens);
        }
    }

    public virtual void Update()
    {
        CalcPos();
        CheckFinish();
    }

    protected void CheckFinish()
    {
        if (!IsFinish()) return;
        onFinish();
        if (Mgr == null)
        {
            Destroy(gameObject);
        }
        else
        {
            Mgr.RemoveItem(this);
        }
    }

    virtual public bool IsFinish() {
        if(group == null) {
            return true;
        }
        return group.IsFinish();
    }

    protected virtual void onFinish() {
    }

    public virtual void Popup() {
        // Each popup pushes the item further; with the default height of 35, two popups give an
        // offset of (10, 70, 0), which is reset when the item is re-enabled.
        offset += new Vector3(5, height, 0);
        PopupMode();
    }

    public void PopupMode()
    {
        if (posTweens == null)
        {
            return;
        }
        foreach (TweenTransform tween in posTweens)
        {
            tween.Sample(1, true);
        }
    }
    
    private List<TweenTransform> posTweens;
    public void CalcPos() {
        Camera cam = CameraPipeline.MainOrFirstCamera;
        if (cam == null)
            cam = Camera.main;

        if (cam != null && GameManager.CurScene != null && GameManager.CurScene.UICamera_Camera != null) {
            Vector3 objPos = cam.WorldToScreenPoint(worldPos);
            // A negative z means the point is behind the camera, so the item is parked far off
            // screen rather than mirrored onto it.
            if (objPos.z >= 0) {
                objPos.z = 0;
                CachedTrans.position = GameManager.CurScene.UICamera_Camera.ScreenToWorldPoint(objPos);
            } else {
                CachedTrans.position = new Vector3(5000, 5000, 0);
            }

            CachedTrans.localPosition += offset;
        }
    }

    protected virtual void InitParam() {
        worldPos = Param.worldPos;
    }

}
