/*
 * Shows a notice popup whose content comes from static fields. Show stores the augur id and notice
 * type and then opens the UI, and Start reads them to choose the visible button and fill the icon
 * and description from the augur table. Because the state is static, Show must run before the
 * window starts, and an id of -1 opens nothing. Exit also calls DrawCardController's close for
 * ChangeLeader, and every button ends by closing the popup.
 */
using UnityEngine;
using Games.Table;

public enum EDrawCardNoticeType      //抽魔卡防骚扰弹窗类型
{
    None = 0,
    Enter,
    ChangeLeader,
}
public class DrawCardJiNoticeWindow : MonoBehaviour
{
    private static int _augurId = -1;
    /// <summary>
    /// This holds None until Show is called, and None hides both buttons in Start.
    /// </summary>
    private static EDrawCardNoticeType _eDrawCardNoticeType;

    public GameObject _drawCardBtn;
    public GameObject _addRoomBtn;
    public UISprite _icon;
    public UILabel _desc;

    #region 静态方法
    public static void Show(int augurID,EDrawCardNoticeType type)
    {
        // -1 is the field's initial "no augur" value, and returning here keeps the earlier stored
        // values.
        if (augurID == -1)
            return;

        _augurId = augurID;
        _eDrawCardNoticeType = type;
        UIManager.ShowUI(UIInfo.DrawCardJiSiNotice);
    }
    public static void Close()
    {
        UIManager.CloseUI(UIInfo.DrawCardJiSiNotice);
    }
    #endregion

    #region 方法
    // Use this for initialization
    void Start()
    {
        // Enter shows only the join button, ChangeLeader shows only the draw button, and None
        // shows neither.
        _drawCardBtn.SetActive(_eDrawCardNoticeType == EDrawCardNoticeType.ChangeLeader);
        _addRoomBtn.SetActive(_eDrawCardNoticeType == EDrawCardNoticeType.Enter);

        InitAugur();
    }
    void InitAugur()
    {
        Tab_Augur augurData = TableManager.GetAugurByID(_augurId, 0);
        if (augurData == null)
            return;

        if (_icon != null)
        {
            // The atlas is always "IconBuff", and only the sprite name comes from the augur row.
            AssetManager.SetAtlas(_icon, "IconBuff");
            _icon.spriteName = augurData.Icon;
        }
        if (_desc!=null)
        {
            _desc.text = augurData.ShortDesc;
        }
    }
    #endregion

    #region button
    public void OnClickAddRoom()
    {
        if (DrawCardRoomListWindow.Instance!=null)
        {
            // Joining is passed to the room list window only if it exists, and the popup closes
            // either way.
            DrawCardRoomListWindow.Instance.RoomJoinClick();
        }

        Close();
    }
    public void OnClickDrawCard()
    {
        Close();
    }
    public void OnClickExit()
    {
        switch (_eDrawCardNoticeType)
        {
            case EDrawCardNoticeType.Enter:
                break;
            case EDrawCardNoticeType.ChangeLeader:
                // Only ChangeLeader also closes the draw card controller, while Enter just closes
                // the popup.
                DrawCardController.Instance.OnCloseClick();
                break;
        }

        Close();
    }
    public void OnClickClose()
    {
        Close();
    }
    #endregion

}
