/*
 * A row in the role list: Init shows the role name with a fixed server label, and selecting the
 * row closes the list window and starts ServerChooseWindow's connection coroutine.
 */
using UnityEngine;
using Games;
using GUIDefine;
using Msg.LoginMessage;

public class RoleListItem : MonoBehaviour
{
    public GameObject m_selectBtn;
    public UILabel m_userName;
    public UILabel m_serverName;

    public void Init(string name)
    {
        m_serverName.text = "云梦之境";

        m_userName.text = name;
    }

    public void OnBtnSelect()
    {
        if (ServerChooseWindow.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.RoleListWindow, false);
            ServerChooseWindow.Instance().StartCoroutine(ServerChooseWindow.Instance().BeginConnectToServer());
        }
    }
}
