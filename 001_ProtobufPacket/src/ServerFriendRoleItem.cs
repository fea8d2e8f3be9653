/*
 * One entry in the server choose window's list of friends' roles. Init fills the labels from
 * FriendRoleInfo, starts loading the head texture with the sprite as a placeholder, and works out
 * the role's world id from its guid to find the server name. Clicking the entry passes that world
 * id to ServerChooseWindow.
 */
using UnityEngine;
using Games;

public class ServerFriendRoleItem : MonoBehaviour
{
    public UISprite m_RoleIcon;
    public UITexture m_RoleTexutre;

    public UILabel m_LevelLabel;
    public UILabel m_QQWXNameLabel;
    public UILabel m_RoleNameLabel;
    public UILabel m_ServerLabel;

    ServerChooseWindow.FriendRoleInfo m_RoleInfo;
    /// <summary>
    /// Stays -1 until Init runs, so a click before Init passes -1.
    /// </summary>
    int m_WorldId = -1; 

    public void Init(ServerChooseWindow.FriendRoleInfo info)
    {
        if (info == null)
        {
            return;
        }

        m_RoleInfo = info;
        LoadTextureController.LoadTexture(info.m_PlayerIcon, LoadTextureController.BucketType.Head, m_RoleTexutre, m_RoleIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);

        m_LevelLabel.text = info.m_PlayerLevel.ToString();
        m_QQWXNameLabel.text = info.m_QQWXName;
        m_RoleNameLabel.text = info.m_PlayerName;
        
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

    /// <summary>
    /// The load finishes after Init returns. Unity's overloaded == makes the this == null check
    /// catch an entry that was destroyed while the load was running.
    /// </summary>
    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }

        if (m_RoleInfo == null)
        {
            return;
        }

        if (m_RoleTexutre == null)
        {
            return;
        }

        // Hide the sprite placeholder once the texture load succeeds; it stays shown when it fails.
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
