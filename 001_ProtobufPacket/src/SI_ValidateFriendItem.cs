/*
 * Window for sending a friend request with a verification message to the player whose id is in
 * Guid. Awake sets a name filter on the input and fills it with a default message built from the
 * local player's name. OnClickAddFriend validates the text, sends the request, notifies
 * addFriendItem, closes, refreshes the blacklist view and runs DelOnClickOk once. LoadIcon and
 * OnLoadIconFinish show the target's head texture.
 */
using UnityEngine;

/// <summary>
/// 发送好友请求界面
/// </summary>
public class SI_ValidateFriendItem : MonoBehaviour
{
    public UITexture Texture;
    public UISprite icon;
    public UISprite m_headframe;
    public UILabel level;
    public UILabel Name;
    public AddFriendItem addFriendItem;

    public ulong Guid;

    public UIInput inputName;

    public delegate void OnClickOk();

    /// <summary>
    /// A one-shot callback for a confirmed request. It is cleared after it runs, so each assignment
    /// fires at most once.
    /// </summary>
    public OnClickOk DelOnClickOk = null;

    static SI_ValidateFriendItem m_Instance = null;

    static public SI_ValidateFriendItem Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        inputName.onValidate = GameInputFilter.OnNameValidator;
        m_Instance = this;
        if (null != GameManager.PlayerDataPool)
        {
            // The default message comes from string 5137 with the local player's name; without
            // player data the box starts empty.
            inputName.value = StrDictionary.GetClientDictionaryString("#{5137}", GameManager.PlayerDataPool.Name);
        }
        else
        {
            inputName.value = string.Empty;
        }
    }

    public void LoadIcon(ulong IconId)
    {
        LoadTextureController.LoadTexture(IconId, LoadTextureController.BucketType.Head, Texture, icon, this.OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    /// <summary>
    /// Hides the fallback sprite whenever the callback arrives and the texture still exists,
    /// whatever bSucc says.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }
        if (Texture == null)
        {
            return;
        }

        icon.gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnClickAddFriend()
    {
        // An empty message or one caught by the filter opens message box 5414, and nothing is
        // sent.
        if (string.IsNullOrEmpty(inputName.value) || ChatFilter.IsStrFilter_Name(inputName.value))
        {
			MessageBoxController.OpenOK(5414);
            return;
        }  

        Games.Utils.ReqAddFriend(Guid, inputName.value);

        if (addFriendItem != null)
        {
            addFriendItem.AddFriendSended();
        }

        OnClose();

        //在黑名单中删除重新添加该玩家
        if (null != SocialIntercourseFriendsNode.Ins)
        {
            SocialIntercourseFriendsNode.Ins.UpdateBlackList();
        }

        if (null != DelOnClickOk)
        {
            DelOnClickOk();
            DelOnClickOk = null;
        }
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.SI_ValidateFriendItem);
    }
}
