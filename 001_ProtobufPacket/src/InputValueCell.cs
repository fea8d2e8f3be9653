/*
 * Limits a UIInput to m_InputValueLength characters when submitted: longer text is cut, and a
 * notice naming the limit is shown. For example, a limit of 8 turns "abcdefghij" into "abcdefgh".
 * The submit handler is attached on enable and detached on disable.
 */
using UnityEngine;
using Games;
public class InputValueCell : MonoBehaviour {
    private UIInput m_Input;
    public int m_InputValueLength;
    void OnEnable()
    {
        m_Input = GetComponent<UIInput>();
        if (m_Input != null)
        {
            EventDelegate.Add(m_Input.onSubmit, OnSubmit);
        }
    }

    void OnDisable()
    {
        if (m_Input != null)
        {
            EventDelegate.Remove(m_Input.onSubmit, OnSubmit);
        }
    }

    public void OnSubmit()
    {
        if (m_Input == null)
        {
            return;
        }

        if (m_Input.value.Length > m_InputValueLength)
        {
            m_Input.value = m_Input.value.Substring(0, m_InputValueLength);
			Utils.CenterNotice(StrDictionary.GetClientDictionaryString ("#{8385}" , m_InputValueLength),false);
        }
    }
}
