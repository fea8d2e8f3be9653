/*
 * Shows a player's head icon enlarged. ViewBgIcon refuses the icon ids that LoadTextureController
 * classifies as system or default icons. Otherwise it opens the panel and calls Init, which stores
 * the icon id and name in static fields and starts the texture load. When loading finishes, the
 * texture is fitted to the screen and then set to a fixed size if large, and the background is
 * shown. The stored name fills the report confirmation text.
 */
using UnityEngine;



using Games.UI;
using Games.Events;
using Games.GlobeDefine;
using Games.Database;
using ProtobufPacket;

using EventType = Games.Events.EventType;

public class ViewBgIconController : UIControllerBase<ViewBgIconController>
{
    public UITexture mBgIconTexture;
    public UISprite mBgIconBackground;

    /// <summary>
    /// Static, so these values outlive panel instances until the next Init overwrites them.
    /// </summary>
    private static ulong m_lIcon = ulong.MaxValue;
    private static string m_strName = string.Empty;

    #region MonoBehaviour

    void Awake()
    {
        SetInstance(this);
    }

    #endregion

    #region 初始化

    public void Init(ulong lIcon, string strName)
    {
        m_lIcon = lIcon;
        m_strName = strName;

        ShowBgIcon();
    }

    #endregion

    #region 界面渲染

    private void ShowBgIcon()
    {
        // The background stays hidden until the load callback has finished sizing the texture.
        mBgIconBackground.gameObject.SetActive(false);
        LoadTextureController.LoadTexture(m_lIcon,
                                          LoadTextureController.BucketType.Head,
                                          mBgIconTexture,
                                          null,
                                          OnLoadBgIconFinish,
                                          LoadTextureController.LoadImageStyle.ORIGINAL);
    }

    private void OnLoadBgIconFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded == makes this null once the component is destroyed, so a load that
        // finishes after the panel closes is ignored.
        if (this == null || gameObject == null || GameManager.CurScene == null || GameManager.CurScene.UIRoot == null)
            return;

        // Runs whether or not bSucc is true, using whatever size the texture currently has.
        int nOriginalWidth = mBgIconTexture.width;
        int nOriginalHeight = mBgIconTexture.height;

        UIRoot uiRoot = GameManager.CurScene.UIRoot.GetComponent<UIRoot>();
        if (uiRoot == null)
            return;

        if (Screen.height <= 0)
            return;

        // The screen width is expressed in UIRoot units. With activeHeight 720 on a 1920×1080
        // screen, the limit is 720 / 1080 × 1920 = 1280.
        int nWidthLimit = (int)(((float)uiRoot.activeHeight / (float)Screen.height) * Screen.width);
        int nHeightLimit = uiRoot.activeHeight;

        if (nOriginalWidth > nWidthLimit ||
            nOriginalHeight > nHeightLimit)
        {
            float fWidthScale = (float)nWidthLimit / (float)nOriginalWidth;
            float fHeightScale = (float)nHeightLimit / (float)nOriginalHeight;

            // The smaller scale wins, which keeps the aspect ratio. A 2000×500 texture against
            // 1280×720 gives scales 0.64 and 1.44, so it becomes 1280×320.
            if (fWidthScale < fHeightScale)
            {
                nOriginalWidth = (int)(nOriginalWidth * fWidthScale);
                nOriginalHeight = (int)(nOriginalHeight * fWidthScale);
            }
            else
            {
                nOriginalWidth = (int)(nOriginalWidth * fHeightScale);
                nOriginalHeight = (int)(nOriginalHeight * fHeightScale);
            }
        }

        mBgIconTexture.width = nOriginalWidth;
        mBgIconTexture.height = nOriginalHeight;

        // After fitting, any side above 100 forces 171×171, so the 1280×320 case above still ends
        // up square. Only icons 100×100 or smaller keep their own size.
        if (mBgIconTexture.width > 100 || //Icon原图本身不是正方形且长宽比大于1听说还有111*99的头像.....
            mBgIconTexture.height > 100)
        {
            mBgIconTexture.width = 171; //这两个数字是UIEditor原始尺寸
            mBgIconTexture.height = 171;
        }

        mBgIconBackground.gameObject.SetActive(true);
    }

    #endregion

    public void OnReportHeadIconClick()
    {
        string strMessageContent = StrDictionary.GetClientDictionaryString("#{7641}", m_strName);

        // The OK callback only shows message 7642 and sends nothing.
        MessageBoxController.OpenOKCancel(
            strMessageContent,
            StrDictionary.GetClientDictionaryString("#{38}"),
            new MessageBoxController.OnOKClick(ReportHeadIconClick));
    }

    private void ReportHeadIconClick()
    {
        MessageBoxController.OpenOK(StrDictionary.GetDicByID(7642));
    }

    public void OnClickBgIconClose()
    {
        UIManager.CloseUI(UIInfo.ViewBGRoot);
    }

    public static bool ViewBgIcon(ulong lIcon, string strName)
    {
        // Shows message 6516 and returns false without opening the panel.
        if (LoadTextureController.IsSystemIcon(lIcon) || LoadTextureController.IsMsdkDefaultIcon(lIcon))
        {
            MessageBoxController.OpenOK(6516);
            return false;
        }

        // Init runs inside the ShowUI callback whatever bSuccess is, guarded only by an existing
        // instance. The method returns ShowUI's result.
        bool bResult = UIManager.ShowUI(UIInfo.ViewBGRoot, delegate(bool bSuccess, object param)
        {
            if (UIControllerBase<ViewBgIconController>.Instance() != null)
            {
                UIControllerBase<ViewBgIconController>.Instance().Init(lIcon, strName);
            }
        });

        return bResult;
    }
}
