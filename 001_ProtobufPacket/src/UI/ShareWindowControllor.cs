using System.Collections;
using UnityEngine;
using Games.Table;

/// <summary>
/// The share window. The opener hides what must not be shared in OnShowSuccess and shows it again
/// in OnCloseSuccess; the board named by the pre-info is filled while the window is open. A drop
/// list that arrives while the window is open is shown when it closes.
/// </summary>
public class ShareWindowControllor : MonoBehaviour
{
    public enum SHARECAMERA
    {
        NONE,
        SCREEN,
    }

    /// <summary>
    /// What is shared; the value is the ShareSetting row of the share.
    /// </summary>
    public enum ENUM_SHARETYPE
    {
        ENUM_SHARETYPE_SYSTEM = 0,
        ENUM_SHARETYPE_PHOTO,
        ENUM_SHARETYPE_STORY,
        ENUM_SHARETYPE_ACHIEVEMENT,
        ENUM_SHARETYPE_AUGUR,
        ENUM_SHARETYPE_CARDBAGINFO,
        ENUM_SHARETYPE_CARDGAIN,
        ENUM_SHARETYPE_CARDLETTER,
        ENUM_SHARETYPE_CELEBRATION_SELF,
        ENUM_SHARETYPE_COLLECT_QUARTZ,
        ENUM_SHARETYPE_DRAWCARD_COMBO,
        ENUM_SHARETYPE_DRAWCARD_FIRST,
        ENUM_SHARETYPE_DRAWCARD_REPEAT,
        ENUM_SHARETYPE_DRAWCARD_TEAM,
        ENUM_SHARETYPE_DYNAMICINFO,
        ENUM_SHARETYPE_EMOJ_SHOP,
        ENUM_SHARETYPE_HEROSHOW,
        ENUM_SHARETYPE_MONSTER_FISH,
        ENUM_SHARETYPE_MONTHPOEM,
        ENUM_SHARETYPE_MONTHWINE,
        ENUM_SHARETYPE_WELFARESHARE,
    }

    public delegate void OnShowSuccess();
    public delegate void OnCloseSuccess();
    public delegate void OnShareSuccess();
    public delegate void OnShareFillparams(string note, ref string newNote);
    public delegate void OnShareFillLinkObjs(ref ProtobufPacket._LinkObjs objs);

    private static ShareWindowControllor m_Instance = null;
    /// <summary>
    /// A drop list that came while the window was open.
    /// </summary>
    public static ProtobufPacket.GC_DROP_LIST _DropListPacket = null;

    class ShowParam
    {
        public OnShowSuccess delOnShow;
        public OnCloseSuccess delOnClose;
        public SHARECAMERA cameraType;
        public ENUM_SHARETYPE shareType;
        public ShareController.ShareBoardPreInfo preInfo;
    }

    /// <summary>
    /// The boards by ShareController.ShareBoardType, in its order; the one of the share is shown.
    /// </summary>
    public GameObject[] m_ShareBoards;
    public UITexture m_BgTexture;

    public ENUM_SHARETYPE currShareType = ENUM_SHARETYPE.ENUM_SHARETYPE_SYSTEM;
    public SHARECAMERA currCameraType = SHARECAMERA.NONE;
    public ShareController.ShareBoardPreInfo m_ShareBoardPreInfo = null;
    /// <summary>
    /// Set by the board once its content is filled.
    /// </summary>
    public bool m_ShareBoardInfoPrepareEnd = false;
    public string CloudImageName = string.Empty;

    private OnCloseSuccess m_delOnClose;
    private OnShareSuccess m_delOnShareSuccess;
    private OnShareSuccess m_delOnNotifySuccess;
    private OnShareFillparams m_delOnShareFillparams;
    private OnShareFillLinkObjs m_delOnShareFillLinkObjs;

    /// <summary>
    /// Set while the picture of a share to the world chat is uploading; the upload's end sends it.
    /// </summary>
    public bool IsWaitingForPicSend = false;

    /// <summary>
    /// The picture that the SCREEN camera took once the board was filled; empty until then.
    /// </summary>
    public string PicPath = string.Empty;

    /// <summary>
    /// The log of the share made from this window: its start is filled when the window opens, and
    /// the platform's share reply adds the end and the result and sends it.
    /// </summary>
    public CG_SHARE_FINISH_PAK ShareLogData = null;

    public static ShareWindowControllor Instance
    {
        get { return m_Instance; }
    }

    public static void Show(OnShowSuccess delOnShow = null, OnCloseSuccess delOnClose = null, SHARECAMERA cameraType = SHARECAMERA.NONE, ENUM_SHARETYPE shareType = ENUM_SHARETYPE.ENUM_SHARETYPE_SYSTEM, ShareController.ShareBoardPreInfo preInfo = null)
    {
        ShowParam param = new ShowParam();
        param.delOnShow = delOnShow;
        param.delOnClose = delOnClose;
        param.cameraType = cameraType;
        param.shareType = shareType;
        param.preInfo = preInfo;
        UIManager.ShowUI(UIInfo.ShareWindowRoot, OnShowUI, param);
    }

    /// <summary>
    /// A share of the screen with no board.
    /// </summary>
    public static void ShowMessageShare(OnShowSuccess delOnShow, OnCloseSuccess delOnClose, ENUM_SHARETYPE shareType, SHARECAMERA cameraType)
    {
        Show(delOnShow, delOnClose, cameraType, shareType, null);
    }

    public static void ShowUIPhotoShare(OnShowSuccess delOnShow, OnCloseSuccess delOnClose, SHARECAMERA cameraType)
    {
        Show(delOnShow, delOnClose, cameraType, ENUM_SHARETYPE.ENUM_SHARETYPE_PHOTO, null);
    }

    public static void CloseUI()
    {
        UIManager.CloseUI(UIInfo.ShareWindowRoot);
    }

    /// <summary>
    /// The background picture a share setting names.
    /// </summary>
    public static string GetShareBGBySetting(Tab_ShareSetting setting)
    {
        return setting != null ? setting.BgPic : string.Empty;
    }

    static void OnShowUI(bool bSuccess, object param)
    {
        ShowParam showParam = param as ShowParam;
        if (!bSuccess || m_Instance == null || showParam == null)
        {
            return;
        }
        m_Instance.Init(showParam);
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        if (m_Instance == this)
        {
            m_Instance = null;
        }
        if (m_delOnClose != null)
        {
            m_delOnClose();
            m_delOnClose = null;
        }
        if (_DropListPacket != null)
        {
            ProtobufPacket.GC_DROP_LIST packet = _DropListPacket;
            _DropListPacket = null;
            DropListWindow.Show(packet);
        }
    }

    void Init(ShowParam param)
    {
        currShareType = param.shareType;
        currCameraType = param.cameraType;
        m_ShareBoardPreInfo = param.preInfo;
        m_ShareBoardInfoPrepareEnd = param.preInfo == null;
        m_delOnClose = param.delOnClose;
        ShareLogData = new CG_SHARE_FINISH_PAK();
        ShareLogData.data.isNeedLog = true;
        ShareLogData.data.shareScene = (int)currShareType;
        ShareLogData.data.shareStartDate = Games.Utils.GetServerDateTime().ToString();

        Tab_ShareSetting setting = TableManager.GetShareSettingByID((int)currShareType, 0);
        string bg = GetShareBGBySetting(setting);
        if (m_BgTexture != null && !string.IsNullOrEmpty(bg))
        {
            AssetManager.SetTexture(m_BgTexture, bg);
        }
        if (m_ShareBoards != null)
        {
            for (int i = 0; i < m_ShareBoards.Length; i++)
            {
                if (m_ShareBoards[i] != null)
                {
                    m_ShareBoards[i].SetActive(param.preInfo != null && i == (int)param.preInfo.shareBoardType);
                }
            }
        }
        if (param.delOnShow != null)
        {
            param.delOnShow();
        }
        if (currCameraType == SHARECAMERA.SCREEN)
        {
            StartCoroutine(TakePicture());
        }
    }

    /// <summary>
    /// The screen, with the opener's hidden parts and the board, once the board is filled and the
    /// frame drawn; kept as the one local screen photo.
    /// </summary>
    IEnumerator TakePicture()
    {
        while (!m_ShareBoardInfoPrepareEnd)
        {
            yield return null;
        }
        yield return new WaitForEndOfFrame();
        Texture2D picture = new Texture2D(Screen.width, Screen.height, TextureFormat.ARGB32, false);
        picture.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        picture.Apply();
        LoadTextureController.SaveToLocal(picture);
        PicPath = LoadTextureController.ImagePath();
    }

    /// <summary>
    /// The world chat button: the picture taken goes to the world chat.
    /// </summary>
    public void OnClickShareWorldChat()
    {
        ShareToWorldChat(PicPath);
    }

    public void SetOnShareSuccessDelegate(OnShareSuccess del)
    {
        m_delOnShareSuccess = del;
    }

    public void SetOnNotifySuccessDelegate(OnShareSuccess del)
    {
        m_delOnNotifySuccess = del;
    }

    /// <summary>
    /// The platform reports the share done.
    /// </summary>
    public void OnShareSucceed()
    {
        if (m_delOnShareSuccess != null)
        {
            m_delOnShareSuccess();
        }
        if (m_delOnNotifySuccess != null)
        {
            m_delOnNotifySuccess();
        }
    }

    public void SetOnShareFillparams(OnShareFillparams del)
    {
        m_delOnShareFillparams = del;
    }

    public void SetOnShareFillLinkObjs(OnShareFillLinkObjs del)
    {
        m_delOnShareFillLinkObjs = del;
    }

    /// <summary>
    /// Shares the picture at picPath to the world chat: it is uploaded first, and sent when the
    /// upload ends.
    /// </summary>
    public void ShareToWorldChat(string picPath)
    {
        if (string.IsNullOrEmpty(picPath) || UploadImageManager._instance == null)
        {
            return;
        }
        IsWaitingForPicSend = true;
        UploadImageManager._instance.UploadForSign(picPath, Games.GlobeDefine.UPLOAD_TYPE.CHATPHOTO, true);
    }

    /// <summary>
    /// Sends the uploaded picture to the world chat, with the text and links that the window which
    /// opened the share fills in.
    /// </summary>
    public void OnUploadPicComplete(string picName)
    {
        IsWaitingForPicSend = false;
        ulong customPicId = 0;
        ulong.TryParse(picName, out customPicId);
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeadFrame == null)
        {
            return;
        }
        if (ChatUtils.CannotWorldChat(true, true))
        {
            return;
        }
        string note = string.Empty;
        if (m_delOnShareFillparams != null)
        {
            m_delOnShareFillparams(string.Empty, ref note);
        }
        ProtobufPacket._LinkObjs linkObjs = null;
        if (m_delOnShareFillLinkObjs != null)
        {
            m_delOnShareFillLinkObjs(ref linkObjs);
        }
        ChatHistory world = GameManager.PlayerDataPool.Histories.WorldChannel;
        CG_CHAT_PAK pak = new CG_CHAT_PAK();
        pak.data.chat = new ProtobufPacket._Chat();
        pak.data.chat.CustomPic = customPicId;
        pak.data.chat.Content = note;
        if (linkObjs != null)
        {
            pak.data.chat.linkObjs = linkObjs;
        }
        if (world != null)
        {
            pak.data.chat.Channel = world.m_TargetGuid;
        }
        pak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
        pak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
        pak.SendPacket();
    }

    public void OnClickClose()
    {
        CloseUI();
    }
}
