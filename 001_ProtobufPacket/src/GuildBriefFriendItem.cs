/*
 * Shows one friend's head image in the guild detail panel: Init asks LoadTextureController for the
 * image, and the callback hides the placeholder sprite once loading finishes.
 */
using System;

using Games.Table;
using UnityEngine;

public class GuildBriefFriendItem : MonoBehaviour
{
    public UISprite Icon;
    public UITexture Texture;

    public void Init(UInt64 icon)
    {
        LoadTextureController.LoadTexture(icon, LoadTextureController.BucketType.Head, Texture, Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)   //到场景切换时Texture可能被销毁
            return;

        if (Texture == null)
            return;

        // Runs whether or not the load succeeded, because bSucc is not checked.
        Icon.gameObject.SetActive(false);
    }
}
