using UnityEngine;

/// <summary>
/// The number pad: Show opens it for a value between min and max, each key writes the new value to
/// the given label and hands it to the caller's handler, and OK calls mDigitalKeyboardOnSubmit and
/// closes the pad.
/// </summary>
public class DigitalKeyboard : MonoBehaviour
{
    public enum KeyboardPosPointEnum
    {
        ENUM_RIGHT,
        ENUM_CUSTOM,
    }

    public delegate void DigitalKeyboardSetEvent(int value);
    public delegate void DigitalKeyboardOnSubmit();

    public static DigitalKeyboard Ins = null;
    /// <summary>
    /// Set by the caller after Show; cleared when the pad goes.
    /// </summary>
    public static DigitalKeyboardOnSubmit mDigitalKeyboardOnSubmit = null;

    /// <summary>
    /// The keys 0 to 9, by digit.
    /// </summary>
    public GameObject[] m_NumKeys;
    public GameObject m_DeleteKey;
    public GameObject m_OKKey;
    /// <summary>
    /// The pad itself, placed at m_RightPos or at the caller's position.
    /// </summary>
    public Transform m_PadTrans;
    public Vector3 m_RightPos = Vector3.zero;

    class ShowParam
    {
        public int max;
        public int min;
        public KeyboardPosPointEnum posType;
        public DigitalKeyboardSetEvent delSet;
        public Vector3 pos;
        public UILabel label;
    }

    private ShowParam m_Param;
    private int m_Value = 0;
    private bool m_bFirstKey = true;

    public static void Show(int max, KeyboardPosPointEnum posType, DigitalKeyboardSetEvent delSet, Vector3 pos, UILabel label, int min = 0)
    {
        ShowParam param = new ShowParam();
        param.max = max;
        param.min = min;
        param.posType = posType;
        param.delSet = delSet;
        param.pos = pos;
        param.label = label;
        UIManager.ShowUI(UIInfo.DigitalKeyboard, OnShow, param);
    }

    static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess || Ins == null)
        {
            return;
        }
        Ins.Init(param as ShowParam);
    }

    void Awake()
    {
        Ins = this;
        if (m_NumKeys != null)
        {
            for (int i = 0; i < m_NumKeys.Length; i++)
            {
                if (m_NumKeys[i] != null)
                {
                    int digit = i;
                    UIEventListener.Get(m_NumKeys[i]).onClick = delegate(GameObject go) { OnNumKey(digit); };
                }
            }
        }
        if (m_DeleteKey != null)
        {
            UIEventListener.Get(m_DeleteKey).onClick = delegate(GameObject go) { OnDeleteKey(); };
        }
        if (m_OKKey != null)
        {
            UIEventListener.Get(m_OKKey).onClick = delegate(GameObject go) { OnOKKey(); };
        }
    }

    void OnDestroy()
    {
        if (Ins == this)
        {
            Ins = null;
            mDigitalKeyboardOnSubmit = null;
        }
    }

    void Init(ShowParam param)
    {
        if (param == null)
        {
            return;
        }
        m_Param = param;
        m_Value = param.min;
        m_bFirstKey = true;
        if (m_PadTrans != null)
        {
            m_PadTrans.localPosition = param.posType == KeyboardPosPointEnum.ENUM_CUSTOM ? param.pos : m_RightPos;
        }
    }

    /// <summary>
    /// The first key replaces the value; later keys append a digit. A value past max becomes max.
    /// </summary>
    public void OnNumKey(int digit)
    {
        if (m_Param == null)
        {
            return;
        }
        long value = m_bFirstKey ? digit : (long)m_Value * 10 + digit;
        m_bFirstKey = false;
        if (m_Param.max >= 0 && value > m_Param.max)
        {
            value = m_Param.max;
        }
        SetValue((int)value);
    }

    public void OnDeleteKey()
    {
        if (m_Param == null)
        {
            return;
        }
        m_bFirstKey = false;
        SetValue(m_Value / 10);
    }

    public void OnOKKey()
    {
        if (mDigitalKeyboardOnSubmit != null)
        {
            mDigitalKeyboardOnSubmit();
        }
        OnClickTweenClose();
    }

    public void OnClickTweenClose()
    {
        UIManager.CloseUI(UIInfo.DigitalKeyboard);
    }

    void SetValue(int value)
    {
        m_Value = value < m_Param.min ? m_Param.min : value;
        if (m_Param.label != null)
        {
            m_Param.label.text = m_Value.ToString();
        }
        if (m_Param.delSet != null)
        {
            m_Param.delSet(m_Value);
        }
    }
}
