/*
 * Wraps a UIInput with an optional character limit and an optional "count/limit" label. While
 * enabled, it listens to the input's select and deselect delegates. Selecting raises InputStart
 * and deselecting raises InputDone. Both paths run TryCutShow, which trims overlong text and shows
 * a centered notice. Within this class, OnChange runs only from OnEnable.
 */
using UnityEngine;

/*外部适配类*/
/// <summary>
/// 输入框
/// </summary>
public class UIInputBoxEx : MonoBehaviour
{
    //basic
    void OnEnable()
    {
        m_Input.delOnSelect += OnInputSelect;
        m_Input.delOnDeselect += OnInputDeselect;
        // Refresh the counter once on enable so the label matches the text already in the input.
        OnChange();
    }
    void OnDisable()
    {
        m_Input.delOnSelect -= OnInputSelect;
        m_Input.delOnDeselect -= OnInputDeselect;
    }

    //interfaces
    public string value
    {
        get
        {
            if (m_Input != null)
            {
                return m_Input.value;
            }
            return string.Empty;
        }

        set
        {
            if (m_Input != null)
            {
                m_Input.value = value;
            }
        }
    }

    public void OnChange()
    {
        if (m_CharCountLb == null)
            return;
        
        // A limit of 0 or less means unlimited, so the counter label is hidden instead of updated.
        if (m_nCharacterLimit <= 0)
        {
            m_CharCountLb.gameObject.SetActive(false);
            return;
        }
        // For example, 7 characters with a limit of 20 shows "7/20".
        m_CharCountLb.text = m_Input.value.Length.ToString() + "/" + m_nCharacterLimit;
    }

    public void OnInputSelect()
    {
        if (null != InputStart)
        {
            InputStart(this);
        }

        // Listeners of InputStart run before trimming, so they may still see overlong text.
        TryCutShow();
    }

    public void OnInputDeselect()
    {
        // Trimming happens before InputDone, so its listeners receive text within the limit.
        TryCutShow();
        if (null != InputDone)
        {
            InputDone(this);
        }
    }

    //属性
    public UIInput m_Input;
    public UILabel m_CharCountLb;
    /// <summary>
    /// 0不限制 >0限制最大字数
    /// </summary>
    public int m_nCharacterLimit;

    /// <summary>
    /// 检测是否需要裁减
    /// </summary>
    public bool m_bCutShow = true;     


    /// <summary>
    /// 输入开始/结束回调
    /// </summary>
    public delegate void OnInput(UIInputBoxEx input);
    public OnInput InputDone;
    public OnInput InputStart;

    /// <summary>
    /// 超出最大字数时裁减并提示
    /// </summary>
    public void TryCutShow()
    {
        if(!m_bCutShow)
            return;

        if (m_nCharacterLimit <= 0)
            return;

        if (m_Input.value.Length <= m_nCharacterLimit)
            return;

        // For example, a limit of 10 with 13 characters keeps the first 10.
        m_Input.value = m_Input.value.Substring(0, m_nCharacterLimit);

        Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8212}", m_nCharacterLimit), false);
    }

    /// <summary>
    /// 是否超出最大字数
    /// </summary>
    /// <param name="bTips">是否显示错误提示</param>
    public bool IsCharacterLimit(bool bTips)//0不限制 >0限制最大字数
    {
        // Unlike TryCutShow, this only reports the overflow, leaves the text unchanged and ignores
        // m_bCutShow.
        if (m_nCharacterLimit <= 0)
            return false;

        if (m_Input.value.Length <= m_nCharacterLimit)
            return false;

        if (bTips)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8212}", m_nCharacterLimit), false);
        }

        return true;
    }
}
