/*
 * Reads a code from the input, sends it to the server in a request packet and hides the window. An
 * empty entry only hides the window. The input is cleared each time the window is shown.
 */
using UnityEngine;
using ProtobufPacket;


public class CDKeyController : MonoBehaviour
{
    public UIInput m_uiCodeInput;

    void OnEnable()
    {
        m_uiCodeInput.value = string.Empty;
    }

    public void OnConfirmClick()
    {
        string szCode = m_uiCodeInput.value;
        if (null == szCode || szCode.Length <=0)
        {
            CloseWindow();
            return;
        }

        LogModule.DebugLog("CDKey submitted", true) ;

        CG_REQUEST_CDKEY_PAK pak = new CG_REQUEST_CDKEY_PAK();
        pak.data.code = szCode;
        pak.SendPacket();
      
        CloseWindow();
    }
    
    public void OnCancelClick()
    {
        CloseWindow();
    }

    private void CloseWindow()
    {
        if (null != gameObject)
        {
            gameObject.SetActive(false);
        }
    }
}
