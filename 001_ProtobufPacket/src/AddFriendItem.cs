/*
 * Shows one player row in the add-friend search results: level, name, head texture and head frame,
 * plus a reason label. Init fills the row and chooses the label from the search type currently
 * held by SocialAddFriendWindow. Clicking add checks the friend cap, then opens the validation
 * window, and OnOpenUIDelegate copies this row's data into it. AddFriendSended swaps the invite
 * node for the sent node.
 */
using System;
using ProtobufPacket;
using Games.GlobeDefine;

public class AddFriendItem : UnityEngine.MonoBehaviour
{
    public UISprite icon;
    public UITexture Texture;
    public UISprite HeadFrameSprite;
    public UILabel level;
    public UILabel Name;
    public ulong IconId = (ulong)1;
    public UILabel word;
    public UnityEngine.GameObject inviteNode;
    public UnityEngine.GameObject sendedNode;
    public ulong guid;
    /// <summary>
    /// Cached by Init only so that OnHeadClick can pass them to the head menu.
    /// </summary>
    int _lv;
    string _name;
    int _headFrame;
    ulong _guild;
    string _guildName;

    public void Init(ulong guid, ulong _icon, int lv, string name, int headframe, int distance, ulong guild, string guildName)
    {
        IconId = _icon;

        this.guid = guid;
        this._lv = lv;
        this._name = name;
        this._headFrame = headframe;
        this._guild = guild;
        this._guildName = guildName;

        level.text = lv.ToString();
        Name.text = name;
        // Passes OnLoadIconFinish as the completion callback for loading the head image into
        // Texture.
        LoadTextureController.LoadTexture(_icon, LoadTextureController.BucketType.Head, Texture, icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
        HeadFrameHandler.UpdateHeadFrameUI(HeadFrameSprite, headframe);

        word.text = string.Empty;
        // The label depends on how the window's current search was made; with no window or no
        // search it stays empty.
        if (null != SocialAddFriendWindow.Ins  && SocialAddFriendWindow.Ins.FindFriendCur != null)
        {
            switch (SocialAddFriendWindow.Ins.FindFriendCur.findType)
            {
                case FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND:
                case FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND_USER:
                    // In recommend searches the distance argument is read as a FINDPLAYERRECOMMEND
                    // code: by level and nearby pick different dictionary strings, and any other
                    // code leaves the label empty.
                    switch ((FINDPLAYERRECOMMEND)distance)
                    {
                        case FINDPLAYERRECOMMEND.FINDPLAYERRECOMMEND_BY_LV:
                            word.text = StrDictionary.GetClientDictionaryString("#{5745}");
                            break;
                        case FINDPLAYERRECOMMEND.FINDPLAYERRECOMMEND_BY_NEARY:
                            word.text = StrDictionary.GetClientDictionaryString("#{5744}");
                            break;
                        default:
                            break;
                    }
                    break;
                case FINDPLAYERTYPE.FINDPLAYER_BY_NEARY:
                    word.text = StrDictionary.GetClientDictionaryString("#{5746}");
                    break;
                default:
                    word.text = string.Empty;
                    break;
            }
        }
        else
        {
            word.text = string.Empty;
        }

        
        // Each Init resets the row to the not-yet-invited state, so a reused row does not keep an
        // earlier sent mark.
        inviteNode.SetActive(true);
        sendedNode.SetActive(false);
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity compares a destroyed component equal to null, so a callback that arrives after the
        // row is gone does nothing.
        if (this == null)
            return;

        if (Texture == null)
            return;

        icon.gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs once the validation window has opened; copies this row's name, level, icon, frame and
    /// guid into it and gives it a reference back to this row.
    /// </summary>
    public void OnOpenUIDelegate(bool bSuccess, System.Object param)
    {
        if (SI_ValidateFriendItem.Instance() == null)
        {
            return;
        }

        SI_ValidateFriendItem.Instance().addFriendItem = this;
        SI_ValidateFriendItem.Instance().Name.text = Name.text;
        SI_ValidateFriendItem.Instance().icon.spriteName = icon.spriteName;
        SI_ValidateFriendItem.Instance().level.text = level.text;
        SI_ValidateFriendItem.Instance().Guid = this.guid;
        SI_ValidateFriendItem.Instance().LoadIcon(this.IconId);
        SI_ValidateFriendItem.Instance().m_headframe.spriteName = HeadFrameSprite.spriteName;
    }

    public void OnClickAddFriend()
    {
        //提前判断是否达到好友上限
        if (GameManager.PlayerDataPool.IsFriendFull)
        {
            // The notice is filled with the configured maximum friend count.
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5637, Games.GlobeDefine.GlobeVar._GameConfig.m_FriendNumMax));
            return;
        }

        UIPathData info = UIInfo.SI_ValidateFriendItem;
        UIManager.ShowUI(info, OnOpenUIDelegate);
    }

    public void AddFriendSended()
    {
        inviteNode.SetActive(false);
        sendedNode.SetActive(true);
    }

    /// <summary>
    /// Returns true when sendedNode is missing; otherwise reports activeInHierarchy, which also
    /// needs every parent to be active.
    /// </summary>
    public Boolean IsFriendSended()
    {
        Boolean status = true;
        if ( null != sendedNode)
        {
            return sendedNode.activeInHierarchy == status;
        }

        return true;
    }

    public void OnHeadClick()
    {
        HeadMenuController.Show(guid, _name, IconId, _lv, _headFrame, _guild, _guildName);
    }
}
