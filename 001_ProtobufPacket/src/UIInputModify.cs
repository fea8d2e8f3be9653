/*
 * Attached beside a UIInput, it replaces the input's change handlers with its own. Each change
 * sends the label text to a text-check service and resizes the font so the text fits a fixed label
 * height, cutting the value once the font would drop below the minimum. A failed check shows a
 * notice, and a text reported dirty is replaced by the returned text.
 */
using UnityEngine;
using Games;

// 这个控件挂到UIInput控件上使用
[RequireComponent(typeof(UIInput))]
public class UIInputModify : MonoBehaviour 
{
    // 强制修改OnChange处理
    public UIInput m_input = null;
    public UILabel m_inputLabel = null;
    private readonly int m_fontShowNum = 10;                       // 可显示的字符数
    private readonly int m_fontMaxSize = 24;
    private readonly int m_fontMinSize = 10;
    private int m_nCharacterLimit = 0;

    void Start()
    {
        // The label is a single-character column: 24 wide and 10 characters of 24, so 240 high.
        m_inputLabel.fontSize = m_fontMaxSize - 1;
        m_inputLabel.width = m_fontMaxSize;
        m_inputLabel.height = m_fontShowNum * m_fontMaxSize;

        // 240 divided by the minimum font size 10 gives a 24-character limit.
        m_nCharacterLimit = m_inputLabel.height / m_fontMinSize;

        m_input.onChange.Clear();
        m_input.onChange.Add(new EventDelegate(OnInputChange));
    }


    void OnDestroy()
    {
        m_input.onChange.Clear();
    }


    private void OnInputChange()
    {
        // Shield Text
        if (TencentUIC._instance != null) {
            TencentUIC._instance.TextUIC(m_inputLabel.text, OnTxUICfinish);
        }

        int nInputLen = m_input.value.Length;
        if (nInputLen > m_fontShowNum) {

            // Sixteen characters in 240 give font 15. Twenty-five give 9, below the minimum, so
            // the value is cut to 24 characters.
            int nUseFontSize = m_inputLabel.height / nInputLen;
            if (nUseFontSize < m_fontMinSize) {
                m_input.value = m_input.value.Substring(0, m_nCharacterLimit);
                Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8212}", m_nCharacterLimit), false);   // 不能输入超过%d个字符的文本内容。
            } else {
                m_inputLabel.fontSize = nUseFontSize;
            }
        } else {
            m_inputLabel.fontSize = m_fontMaxSize;
        }

        // Width follows the chosen font size, keeping one character per line.
        m_inputLabel.width = m_inputLabel.fontSize + 1;
    }


    void OnTxUICfinish(int ret, bool isDirty, string msg)
    {
        //0检测返回成功 1检测返回失败 2检测超时返回 3SDK未初始化
        if (ret != 0) {
            // Any non-zero result shows the same notice and leaves the text as typed.
            Utils.CenterNotice(5417, false);
            return;
        }
        
        // Tx ret success
        if (isDirty) {
            m_inputLabel.text = msg;
            m_input.value = msg;
            Utils.CenterNotice(5417, false);
            return;
        }
    }
}
