/*
 * Validates a new player name and, once the player confirms the price, sends a change-name
 * request. The checks run in order: cooldown, empty, longer than six characters, same as the
 * current name, then the name filter. The first check that fails shows its notice and stops. The
 * price label and the input are reset each time the window is enabled.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;

public class ChangeNameWindow : MonoBehaviour
{

    public UIInput m_NewNameInput;
    public UILabel m_CostLabel;
    public UIInput m_inputName;
    public GameObject m_nameUiLabel;

    private string _szNewName = string.Empty;
    
    void OnEnable()
    {
        m_CostLabel.text = Utils.GetPriceStr( 644 , GlobeVar._GameConfig.m_nPlayerChangeNamePrice );
        m_NewNameInput.value = string.Empty;

        OnInputChange();
    }

    public void OnClickChangeNameBtn()
    {
        if (null == GameManager.CDManager || GameManager.PlayerDataPool == null)
        {
            return;
        }

        if(LoginData.user == null)
        {
            return;
        }

        // Stored in a field rather than a local, so the confirm callback below sends whatever
        // value the field holds when the callback runs.
        _szNewName = m_NewNameInput.value;

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.CHANGE_NAME))
        {
            Utils.CenterNotice(5951);
            return;
        }

        if (_szNewName.Length <= 0)
        {
            Utils.CenterNotice(6426);
            return;
        }

        if (_szNewName.Length > 6)
        {
            Utils.CenterNotice(6425);
            return;
        }

        if (_szNewName == LoginData.user.name)
        {
            Utils.CenterNotice(6427);
            return;
        }

        if (ChatFilter.IsStrFilter_Name(_szNewName))
        {
            // 角色名字非法
            Utils.CenterNotice(6424);
            return;
        }

        // On confirm the request is sent and the change-name cooldown is set with value 2, so a
        // repeat click is stopped by the cooldown check above.
        RechargeTipContorller.ShowTips(RechargeTipType.ChangePlayerName, -1, GlobeVar._GameConfig.m_nPlayerChangeNamePrice, false,  () =>
        {
            CG_REQ_CHANGENAME_PAK pak = new CG_REQ_CHANGENAME_PAK();
            pak.data.name = _szNewName;
            pak.SendPacket();

            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CHANGE_NAME, 2);
        }, true, true);
    }


    public void OnInputChange()
    {
       
    }


    public void OnClose()
    {
        if (null != gameObject)
        {
            gameObject.SetActive(false);
        }
    }
}
