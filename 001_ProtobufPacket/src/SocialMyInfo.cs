/*
 * Shows the local player's name, head frame and head icon on the social panel. Awake registers the
 * static Ins and fills these fields once. UpdateHeadIcon can be called again later to reload the
 * icon.
 */
using Games.LogicObj;
using Games.MapMark;
using UnityEngine;

public class SocialMyInfo : MonoBehaviour
{
    public static SocialMyInfo Ins;

    public UILabel My_Name;
    public UISprite My_Icon;
    public UITexture My_Texture;
    public UISprite My_HeadFrame;
    void Awake()
    {
        Ins = this;
        InitAttr();
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void InitAttr()
    {
        // Without a logged-in user, no field is filled, including the icon.
        if (LoginData.user == null)
        {
            return;
        }
        My_Name.text = LoginData.user.name;
        if(GameManager.PlayerDataPool.PlayerHeadFrame != null)
        {
            HeadFrameHandler.UpdateHeadFrameUI(My_HeadFrame, GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame);
        }
        UpdateHeadIcon(GameManager.PlayerDataPool.Icon);
    }
    /// <summary>
    /// Callback from LoadTextureController: whether or not the load succeeded, the sprite icon is
    /// hidden. The this == null check uses Unity's destroyed-object comparison, so a callback that
    /// arrives after destruction does nothing.
    /// </summary>
    void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }
        if (My_Texture == null)
        {
            return;
        }

        My_Icon.gameObject.SetActive(false);
    }


    public void UpdateHeadIcon(ulong id)
    {
        LoadTextureController.LoadTexture(id, LoadTextureController.BucketType.Head, My_Texture, My_Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    public void OpenCustomHead()
    {
        UIManager.ShowUI(UIInfo.CustomHeadRoot,null,null,UIStack.StackType.None);

    }

}
