/*
 * Shows a name, a head frame and a head picture for a second-level list item. The picture loads
 * asynchronously, and OnLoadIconFinish hides the placeholder sprite when loading completes.
 */
using Games.GlobeDefine;
using UnityEngine;

/// <summary>
/// 二级界面item头像 
/// </summary>
public class SI_FriendIcon : MonoBehaviour
{
    public UITexture Texture;
    public UILabel Name;

    public UISprite icon;

    public UISprite HeadFrame;

    public void Init(string name, ulong _icon, int headFrame)
    {
        Name.text = name;
        HeadFrameHandler.UpdateHeadFrameUI(this.HeadFrame, headFrame);

        LoadTextureController.LoadTexture(_icon, LoadTextureController.BucketType.Head, Texture, icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    /// <summary>
    /// Runs whether or not the load succeeded, and returns early if the item was destroyed in the
    /// meantime.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null || Texture == null)
        {
            return;
        }

        icon.gameObject.SetActive(false);
    }
}
