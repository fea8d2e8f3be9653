/*
 * Warns that stamina is short before a story assistant start, keeping the action to run in a
 * static delegate set by Show. OK saves whether to warn next time, runs the delegate once and
 * clears it, then closes both this window and the assistant window. Cancel only closes this
 * window.
 */
using UnityEngine;

public class StoryCopyAssistantStaminaTipRoot : MonoBehaviour {

    public GameObject Select;

    public delegate void OnOKClick();
    public static OnOKClick delOnOKClick;

    public static void Show(OnOKClick del)
    {
        delOnOKClick = del;

        UIManager.ShowUI(UIInfo.StoryCopyAssistantStaminaTipRoot);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.StoryCopyAssistantStaminaTipRoot);
    }

	public void ClickSelect()
    {
        Select.SetActive(!Select.activeSelf);
    }

    public void ClickOK()
    {
        if (GameManager.PlayerDataPool != null)
        {
            // A ticked Select box turns the warning off for later starts.
            GameManager.PlayerDataPool.StoryCopyAssistantStaminaNeedTip = !Select.activeSelf;
        }

        if (delOnOKClick != null)
        {
            delOnOKClick();
            delOnOKClick = null;
        }

        Close();
        UIManager.CloseUI(UIInfo.StoryCopyAssistantRoot);
    }

    public void ClickCannle()
    {
        Close();
    }
}
