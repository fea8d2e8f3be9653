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
    public bool debug = false;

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

    // a tap on the object: the touch is on it while its click's callbacks run
    internal static void Tap(GameObject go, System.Action click)
    {
        MouseOrTouch touch = currentTouch;
        currentTouch = new MouseOrTouch { current = go };
        click();
        currentTouch = touch;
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
            UICamera.Tap(gameObject, () => onClick(gameObject));
    }
}

public class UIEventTrigger : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick()
    {
        UICamera.Tap(gameObject, () => EventDelegate.Execute(onClick));
    }
}

public class UIButton : UIWidgetContainer
{
    private bool mIsEnabled = true;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    public bool isEnabled
    {
        // A stored flag takes the place of NGUI's check, which reads the button's collider, so
        // setting isEnabled here neither toggles a collider nor changes the button's colours.
        get { return enabled && mIsEnabled; }
        set { mIsEnabled = value; }
    }

    void OnClick()
    {
        // UIButton.current is not set while onClick runs, unlike in NGUI.
        if (isEnabled)
            UICamera.Tap(gameObject, () => EventDelegate.Execute(onClick));
    }
}

public class UIToggle : UIWidgetContainer
{
    public static UIToggle current;

    private bool mIsActive = true;
    private bool mStarted;

    public bool startsActive;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set
        {
            if (!mStarted)
                startsActive = value;
            else
                Set(value);
        }
    }

    // Sets the state; on a change onChange runs (when notify).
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
        // There is no toggle group or active sprite, so setting one toggle never clears another,
        // unlike NGUI's grouped toggles.
        mIsActive = state;
        if (!notify)
            return;
        UIToggle prev = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = prev;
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

    private string mValue = string.Empty;
    private bool mSelected;

    private UILabel mLabel;
    // the label that shows the text: the one set, else the one on the input's object or under it
    public UILabel label { get { return mLabel != null ? mLabel : mLabel = GetComponentInChildren<UILabel>(true); } set { mLabel = value; } }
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
            EventDelegate.Execute(onChange);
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

    // No keyboard is read, so nothing submits: onSubmit keeps its callbacks.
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

    private float mValue = 1f;

    public UIWidget foregroundWidget;
    public Transform thumb;
    public FillDirection fillDirection = FillDirection.LeftToRight;
    public int numberOfSteps;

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
            mValue = v;
            // Only a foreground sprite's fillAmount is updated, thumb and fillDirection are not
            // read, and there is no onChange list, whereas NGUI's bar moves the thumb and runs
            // onChange.
            UIBasicSprite sprite = foregroundWidget as UIBasicSprite;
            if (sprite != null)
                sprite.fillAmount = this.value;
        }
    }
}

/// <summary>
/// Nothing is added to the bar here, while NGUI's slider also takes drags.
/// </summary>
public class UISlider : UIProgressBar
{
}

public class UIPopupList : UIWidgetContainer
{
    public UIFont bitmapFont;
    public Font trueTypeFont;
}
