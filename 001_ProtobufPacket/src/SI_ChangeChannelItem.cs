/*
 * Shows the current channel and sends a request to move to a channel the player types in. A
 * singleton reference is set in Awake and cleared in OnDestroy. Start fills the label, and
 * OnClickChange validates the input, sends the packet and closes the window.
 */
using UnityEngine;


/// <summary>
/// 选择频道
/// </summary>
public class SI_ChangeChannelItem : MonoBehaviour
{
    public UIInput input;
    public UILabel lable; 

    static SI_ChangeChannelItem m_Instance = null;

    static public SI_ChangeChannelItem Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        UpdateUI();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void UpdateUI()
    {
        if (null != GameManager.PlayerDataPool)
        {
            lable.text = StrDictionary.GetClientDictionaryString("#{5132}", GameManager.PlayerDataPool.CurContainerInst, 1, GameManager.PlayerDataPool.ContainerInstCount);
        }
        else
        {
            // With no player data, the label shows 1 in every slot.
            lable.text = StrDictionary.GetClientDictionaryString("#{5132}", 1, 1, 1);
        }
    }

    public void OnClickChange()
    {
        string strVal = input.value;
        if (string.IsNullOrEmpty(input.value))
        {
            return;
        }

        // The input box is cleared before parsing, so a rejected entry is also wiped.
        input.value = string.Empty;

        int num = -1;
        if (!int.TryParse(strVal, out num))
        {
            return;
        }
        // The player types a 1-based number, but the packet is 0-based. "3" sends channel 2, while
        // "0" or a negative number is rejected.
        if (num - 1 < 0)
        {
            return;
        }

        CG_REQ_CHANGEINST_PAK packet = new CG_REQ_CHANGEINST_PAK();
        packet.data.channelID = num - 1;
        packet.SendPacket();
        OnClose();
    }

    public void OnClickChange2()
    {
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.SI_ChangeChannelItem);
    }
}
