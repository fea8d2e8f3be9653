/*
 * Full-screen viewer for a player's uploaded picture. Show packs the picture id, owner guid, name
 * and bucket into a ViewPicItem and opens the window. Its callback hands the item to the live
 * instance, which shows a waiting tip and loads the ORIGINAL-size picture through
 * LoadTextureController. When loading ends the tip closes; a failure shows a notice and closes the
 * window, and success scales the picture to fit the screen. The report button sends a
 * picture-abuse report after confirmation and is hidden for the local user's own picture.
 */
using UnityEngine;

public class ViewPicController : MonoBehaviour
{
    public class ViewPicItem
    {
        public ulong picId;
        public ulong guid;
        public string name;
        public LoadTextureController.BucketType bucketType;
    }

    const int CON_BGICONBKGROUND_SPACE = 20;

    /// <summary>
    /// Parameters of the picture on display; OnWindowShow sets them, and loading and reporting read
    /// them.
    /// </summary>
    public ViewPicItem m_parm = null;

    #region Public Variables
    //Public Components
    public UITexture BgIconTexture;
    public UISprite BgIconBackground;
    public GameObject ReportButton;

    /// <summary>
    /// True while the tip opened by ShowTip is up, so the load callback closes it only once.
    /// </summary>
    public bool bCanViewTip = false;

    #endregion

    #region MONO BEHAVIOUR
    private void Awake()
    {
        _instance = this;
    }

    private void OnEnable()
    {
        WattingTipController.DelClick += CloseTip;
    }

    private void OnDisable()
    {
        WattingTipController.DelClick -= CloseTip;
    }

    void OnDestroy()
    {
        _instance = null;
    }
    #endregion

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; OnWindowShow does nothing when no window instance
    /// exists.
    /// </summary>
    public static ViewPicController _instance = null;

    public static void Show(ulong picId, ulong playerGuid, string szPlayerName, LoadTextureController.BucketType bucketType)
    {
        ViewPicItem item = new ViewPicItem()
        {
            guid = playerGuid,
            name = szPlayerName,
            picId = picId,
            bucketType = bucketType,
        };

        UIManager.ShowUI(UIInfo.ViewPicWindow, OnWindowShow, item);
    }

    static private void OnWindowShow(bool bSuccess, object item)
    {
        if (_instance != null)
        {
            _instance.m_parm = item as ViewPicItem;
            _instance.OnClickViewBgIcon();
        }
    }

    public void OnClickViewBgIcon()
    {
        // 显示等待提示
        ShowTip();
        if (m_parm != null)
        {
            ulong picId = m_parm.picId;
            // Only positive ids are loaded.
            if (picId > 0)
            {
                ShowBgIcon(picId, m_parm.bucketType);
            }

            // 自己头像不举报
            if (LoginData.user != null && m_parm.guid == LoginData.user.guid)
            {
                ReportButton.SetActive(false);
            }
        }
    }

    public void OnClickBgIconClose()
    {
        // 头像隐藏
        UIManager.CloseUI(UIInfo.ViewPicWindow);
    }

    void ShowBgIcon(ulong _icon, LoadTextureController.BucketType bucketType)
    {
        BgIconBackground.gameObject.SetActive(false);
        // No sprite is passed, so system and default icon ids draw nothing; only the download path
        // leads to OnLoadBgIconFinish.
        LoadTextureController.LoadTexture(_icon, bucketType, BgIconTexture, null, OnLoadBgIconFinish, LoadTextureController.LoadImageStyle.ORIGINAL);
    }

    void OnLoadBgIconFinish(bool bSucc, string textureName)
    {
        // 更新背景大小
        if (bCanViewTip)
        {
            WattingTipController.Close();
            bCanViewTip = false;
        }

        if (!bSucc)
        {
            Games.Utils.CenterNotice(8826);
            OnClickBgIconClose();
            return;
        }
        
        // Unity's overloaded equality makes a destroyed component compare equal to null, so a
        // callback arriving after the window is gone stops here.
        if (null == this)
        {
            return;
        }

        if (null == GameManager.CurScene || null == GameManager.CurScene.UIRoot)
        {
            return;
        }
        
        int textureWidth = BgIconTexture.mainTexture.width;
        int textureHeight = BgIconTexture.mainTexture.height;
        int newWidth, newHeight;

        // 等比缩放到屏幕大小
        UIRoot screenRoot = GameManager.CurScene.UIRoot.GetComponent<UIRoot>();
        // Screen width in UI units at the root's activeHeight; e.g. activeHeight 720 on a
        // 1920x1080 screen gives 720/1080*1920 = 1280.
        int screenWidth = (int)((float)screenRoot.activeHeight / (float)Screen.height * Screen.width);
        int screenHeight = screenRoot.activeHeight;

        // A picture larger than the screen in either direction is scaled by the smaller ratio and
        // then reduced by a 20-unit margin; e.g. 2560x1440 on a 1280x720 screen gives ratio 0.5,
        // so 1280x720, then 1260x700. Smaller pictures keep their own size.
        if (textureWidth > screenWidth || textureHeight > screenHeight)
        {
            float rateW = (float)screenWidth / (float)textureWidth;
            float rateH = (float)screenHeight / (float)textureHeight;

            if (rateW < rateH)
            {
                newWidth = (int)(textureWidth * rateW);
                newHeight = (int)(textureHeight * rateW);
            }
            else
            {
                newWidth = (int)(textureWidth * rateH);
                newHeight = (int)(textureHeight * rateH);
            }
            
            textureWidth = newWidth - CON_BGICONBKGROUND_SPACE;
            textureHeight = newHeight - CON_BGICONBKGROUND_SPACE;
        }
        else
        {
            newWidth = textureWidth + CON_BGICONBKGROUND_SPACE;
            newHeight = textureHeight + CON_BGICONBKGROUND_SPACE;
        }
        BgIconTexture.width = textureWidth;
        BgIconTexture.height = textureHeight;
        BgIconBackground.gameObject.SetActive(true);
    }

    /// <summary>
    /// The confirmation opens only when the owner's name is known; confirming calls
    /// ReportHeadIconClick.
    /// </summary>
    public void OnReportHeadIconClick()
    {
        if (m_parm != null && !string.IsNullOrEmpty(m_parm.name))
        {
            string personName = m_parm.name;
            if (!string.IsNullOrEmpty(personName))
            {
                string message = string.Empty;
                message = StrDictionary.GetClientDictionaryString("#{7703}", personName);

                MessageBoxController.OpenOKCancel(message, StrDictionary.GetClientDictionaryString("#{38}"), ReportHeadIconClick);
            }
        }
    }

    void ReportHeadIconClick()
    {
        if (m_parm == null)
        {
            return;
        }

        // Reports the owner guid together with the picture URL that ReportController builds from
        // the bucket and id, then shows a notice without waiting for a reply.
        CG_REPORT_PAK reportMsg = new CG_REPORT_PAK();
        reportMsg.data.reportType = ProtobufPacket.CG_REPORT.REPORT_TYPE.PIC;
        reportMsg.data.evilType = ProtobufPacket.CG_REPORT.EVIL_TYPE.ABUSE;
        reportMsg.data.reportDesc = string.Empty;
        reportMsg.data.reportTargetGuid = (long)m_parm.guid;
        reportMsg.data.reportPicUrlList.Add(ReportController.GetPicUrlByBucket(m_parm.bucketType, m_parm.picId.ToString()));

        reportMsg.SendPacket();

        MessageBoxController.OpenOK(StrDictionary.GetDicByID(7642), string.Empty, null);
    }

    void ShowTip()
    {
        int dialog = 9180;	//等待提示框ID，可配置
        WattingTipController.Show(dialog, true);
        bCanViewTip = true;
    }

    /// <summary>
    /// Runs on a click on the waiting tip: it closes the whole viewer and clears the tip flag, and
    /// always returns true.
    /// </summary>
    public bool CloseTip()
    {
        OnClickBgIconClose();
        WattingTipController.Close();
        bCanViewTip = false;
        return true;
    }
}
