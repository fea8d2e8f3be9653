/*
 * Stamina prompt shown during a story assistant run. OK closes it and opens stamina buying; Cancel
 * sends the end-run request and then closes it.
 */
using UnityEngine;

public class StoryCopyAssistantStaminaRoot : MonoBehaviour {



    public static StoryCopyAssistantStaminaRoot Ins;

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    public void OnClickOk()
    {
        UIManager.CloseUI(UIInfo.StoryCopyAssistantStaminaRoot);

        StaminaBuyController.BuyStamina();
    }

    public void OnClickCancel()
    {
        StoryCopyAssistantManager.SendEndCopySceneCopyAssistant();

        UIManager.CloseUI(UIInfo.StoryCopyAssistantStaminaRoot);
    }
}
