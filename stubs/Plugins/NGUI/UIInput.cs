// Stand-in for NGUI's input layer (UICamera, UIEventListener, UIEventTrigger, UIButton, UIToggle, UIInput, UIProgressBar, UISlider, UIPopupList): plain; no device is read, but a click or a value set reaches the callbacks for real.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void OnScreenResize();

    public class MouseOrTouch
    {
        public GameObject current;
        public GameObject pressed;
        public Vector2 pos;
        public Vector2 delta;
    }

    public static VoidDelegate onDragStart;
    public static VoidDelegate onDragEnd;
    public static VectorDelegate onDrag;
    public static ObjectDelegate onDragOver;
    public static BoolDelegate onPress;
    public static OnScreenResize onScreenResize;

    public static Camera currentCamera;
    public static MouseOrTouch currentTouch;
    public static UICamera eventHandler;
    public static GameObject hoveredObject;
    public static Vector2 lastEventPosition = Vector2.zero;
    public static Vector3 lastWorldPosition = Vector3.zero;
    public static RaycastHit lastHit;

    public bool allowMultiTouch = true;

    public static Camera mainCamera
    {
        get { return eventHandler != null ? eventHandler.GetComponent<Camera>() : null; }
    }

    // No colliders are hit-tested: nothing lies under any point.
    public static bool Raycast(Vector3 inPos)
    {
        hoveredObject = null;
        return false;
    }

    void Awake()
    {
        if (eventHandler == null)
            eventHandler = this;
        if (currentCamera == null)
            currentCamera = GetComponent<Camera>();
    }

    void OnDestroy()
    {
        if (eventHandler == this)
            eventHandler = null;
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
            listener = go.AddComponent<UIEventListener>();
        return listener;
    }

    void OnClick()
    {
        if (onClick != null)
            onClick(gameObject);
    }
}

public class UIEventTrigger : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick()
    {
        EventDelegate.Execute(onClick);
    }
}

public class UIButton : UIWidgetContainer
{
    public static UIButton current;

    private bool mIsEnabled = true;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    public bool isEnabled
    {
        get { return enabled && mIsEnabled; }
        set { mIsEnabled = value; }
    }

    void OnClick()
    {
        if (current != null || !isEnabled)
            return;
        current = this;
        EventDelegate.Execute(onClick);
        current = null;
    }
}

public class UIToggle : UIWidgetContainer
{
    public static List<UIToggle> list = new List<UIToggle>();
    public static UIToggle current;

    private bool mIsActive = true;
    private bool mStarted;

    public int group;
    public bool startsActive;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set
        {
            if (!mStarted)
                startsActive = value;
            else if (group == 0 || value)
                Set(value);
        }
    }

    // Sets the state; on a change the other toggles of the group go off and onChange runs (when notify).
    public void Set(bool state, bool notify = true)
    {
        if (!mStarted)
        {
            mIsActive = state;
            startsActive = state;
            return;
        }
        if (mIsActive == state)
            return;
        if (state && group != 0)
        {
            foreach (UIToggle t in list.ToArray())
            {
                if (t != this && t.group == group)
                    t.Set(false, notify);
            }
        }
        mIsActive = state;
        if (!notify)
            return;
        UIToggle prev = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = prev;
    }

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    void Start()
    {
        if (mStarted)
            return;
        mIsActive = !startsActive;
        mStarted = true;
        Set(startsActive);
    }

    void OnClick()
    {
        if (enabled)
            value = !value;
    }
}

public class UIInput : MonoBehaviour
{
    public delegate char OnValidate(string text, int charIndex, char addedChar);

    public static UIInput current;

    private string mValue = string.Empty;
    private bool mSelected;

    public UILabel label;
    public string defaultText = string.Empty;
    public bool selectAllTextOnFocus = true;
    public OnValidate onValidate;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public System.Action delOnSelect;
    public System.Action delOnDeselect;

    // Text set here passes onValidate character by character, shows on the label and runs onChange.
    public string value
    {
        get { return mValue; }
        set
        {
            string text = value ?? string.Empty;
            if (onValidate != null)
            {
                string validated = string.Empty;
                for (int i = 0; i < text.Length; ++i)
                {
                    char c = onValidate(validated, validated.Length, text[i]);
                    if (c != 0)
                        validated += c;
                }
                text = validated;
            }
            if (text == mValue)
                return;
            mValue = text;
            if (label != null)
                label.text = string.IsNullOrEmpty(mValue) && !mSelected ? defaultText : mValue;
            UIInput prev = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = prev;
        }
    }

    public bool isSelected
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value)
                return;
            mSelected = value;
            if (mSelected && delOnSelect != null)
                delOnSelect();
            else if (!mSelected && delOnDeselect != null)
                delOnDeselect();
        }
    }

    public void Submit()
    {
        UIInput prev = current;
        current = this;
        EventDelegate.Execute(onSubmit);
        current = prev;
    }
}

public class UIProgressBar : UIWidgetContainer
{
    public enum FillDirection
    {
        LeftToRight,
        RightToLeft,
        BottomToTop,
        TopToBottom,
    }

    public static UIProgressBar current;

    private float mValue = 1f;

    public UIWidget foregroundWidget;
    public Transform thumb;
    public FillDirection fillDirection = FillDirection.LeftToRight;
    public int numberOfSteps;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    // 0..1, snapped to numberOfSteps when set; a filled foreground sprite shows the amount.
    public float value
    {
        get
        {
            if (numberOfSteps > 1)
                return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
            return mValue;
        }
        set
        {
            float v = Mathf.Clamp01(value);
            if (v == mValue)
                return;
            float before = this.value;
            mValue = v;
            UIBasicSprite sprite = foregroundWidget as UIBasicSprite;
            if (sprite != null)
                sprite.fillAmount = this.value;
            if (before == this.value)
                return;
            UIProgressBar prev = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = prev;
        }
    }
}

public class UISlider : UIProgressBar
{
}

public class UIPopupList : UIWidgetContainer
{
    public UIFont bitmapFont;
}
