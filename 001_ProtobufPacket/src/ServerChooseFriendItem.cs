/*
 * A row on the server-choose screen showing a friend's head picture. Init stores the role info,
 * hides both the sprite and the texture, and starts a texture load. The load callback then shows
 * the fallback sprite only if loading failed.
 */
using UnityEngine;

/// <summary>
/// 好友服务器选择item
/// </summary>
public class ServerChooseFriendItem : MonoBehaviour
{
    public UISprite m_RoleIcon;
    public UITexture m_RoleTexutre;
    ServerChooseWindow.FriendRoleInfo m_RoleInfo;

    public void Init(ServerChooseWindow.FriendRoleInfo info)
    {
        LogModule.DebugLog("ServerChooseFriendItem Init");

        if (info == null)
        {
            return;
        }

        m_RoleInfo = info;

        // Both views start hidden, so nothing shows until the load callback runs.
        m_RoleIcon.gameObject.SetActive(false);
        m_RoleTexutre.gameObject.SetActive(false);
        LoadTextureController.LoadTexture(info.m_PlayerIcon, LoadTextureController.BucketType.Head, m_RoleTexutre, m_RoleIcon, this.OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        LogModule.DebugLog("ServerChooseFriendItem OnLoadTextureFinish");

        // Unity's overloaded == catches a row destroyed before the load finished.
        if (this == null)
        {
            return;
        }

        // m_RoleInfo is assigned in Init; without it there is nothing to show.
        if (m_RoleInfo == null)
        {
            return;
        }

        if (m_RoleTexutre == null)
        {
            return;
        }

        // A failed load shows the fallback sprite and a successful one keeps it hidden.
        m_RoleIcon.gameObject.SetActive(!bSucc);
    }
}
