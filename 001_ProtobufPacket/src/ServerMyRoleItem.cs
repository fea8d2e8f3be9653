/*
 * One entry in the server choose window's list of the player's own roles. Init shows the level and
 * name, starts loading the head texture with the sprite as a placeholder, and finds the server
 * name from the world id taken from the guid. Clicking the entry passes that world id to
 * ServerChooseWindow.
 */
using UnityEngine;
using Games;

public class ServerMyRoleItem : MonoBehaviour
{
    public UISprite m_RoleIcon;
    public UITexture m_RoleTexutre;

    public UILabel m_LevelLabel;
    public UILabel m_NameLabel;
    public UILabel m_ServerLabel;

    ServerChooseWindow.MyRoleInfo m_RoleInfo;
    /// <summary>
    /// Stays -1 until Init runs, and that value is what a click forwards.
    /// </summary>
    int m_WorldId = -1; 

    public void Init(ServerChooseWindow.MyRoleInfo info)
    {
        if (info == null)
        {
            return;
        }

        m_RoleInfo = info;
        LoadTextureController.LoadTexture(info.m_PlayerIcon, LoadTextureController.BucketType.Head, m_RoleTexutre, m_RoleIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);

        m_LevelLabel.text = info.m_PlayerLevel.ToString();
        m_NameLabel.text = info.m_PlayerName;

        m_WorldId = Utils.GetWorldIdByGuid(info.m_PlayerGuid);
        // A world id that is not in the server list leaves the server label empty.
        if (LoginData.dicServerList.ContainsKey(m_WorldId))
        {
            m_ServerLabel.text = LoginData.dicServerList[m_WorldId].serverName;
        }
        else
        {
            m_ServerLabel.text = string.Empty;
        }
    }

    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded == catches an entry that was destroyed before the async texture load
        // finished.
        if (this == null)
        {
            return;
        }

        if (m_RoleTexutre == null)
        {
            return;
        }

        // The placeholder sprite is hidden once the load succeeds, and stays shown when it fails.
        m_RoleIcon.gameObject.SetActive(!bSucc);
    }

    public void OnChooseClick()
    {
        if (ServerChooseWindow.Instance() != null)
        {
            ServerChooseWindow.Instance().HandleRoleItemChooseClick(m_WorldId);
        }
    }	 
}
