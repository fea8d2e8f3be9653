/*
 * Shows the share card for a taken self target and runs the screenshot share flow. Init fills the
 * descriptions, icon, name image and name, then shows the card. OnShare opens the share window
 * with two callbacks. OnShareBegin records and hides the objects listed in m_shareHideList before
 * the capture, and OnShareEnd shows again only those that were visible. OnShareEnd depends on
 * OnShareBegin having filled m_isVisibleShareObjs first.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class UICelebrationShare : MonoBehaviour
{
    public UITexture m_Texture;
    public UITexture m_TextureName;
    public UILabel m_NameLb;
    public UILabel m_DescLeft;
    public UILabel m_DescRight;
    private Tab_CelebrationSelf m_SelfTb;

    private bool[] m_isVisibleShareObjs;         // 需要截图时需要隐藏的UI的可见性设置
    public GameObject[] m_shareHideList;        // 需要截图时需要隐藏的UI列表

    public void Init(int nId)
    {
        m_SelfTb = TableManager.GetCelebrationSelfByID(nId, 0);
        if (m_SelfTb == null)
            return;

        if (m_DescLeft != null)
            m_DescLeft.text = m_SelfTb.ShareDescL;
        if (m_DescRight != null)
            m_DescRight.text = m_SelfTb.ShareDescR;
        if (m_Texture != null)
        {
            AssetManager.SetTexture(m_Texture, m_SelfTb.Icon);
            // Resizes the widget to the size of the loaded icon.
            m_Texture.MakePixelPerfect();
        }

        if (m_TextureName != null)
            AssetManager.SetTexture(m_TextureName, m_SelfTb.NameIcon);
        if (m_NameLb != null)
            m_NameLb.text = m_SelfTb.Name;
        gameObject.SetActive(true);

    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

    #region 分享相关


    public void OnShare()
    {
        ShareController.ShareBoardPreInfo boardInfo = new ShareController.ShareBoardPreInfo();
        boardInfo.shareBoardType = ShareController.ShareBoardType.ScreenShot;

        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_CELEBRATION_SELF, boardInfo);
    }

    void OnShareBegin()
    {
        // Clears the cloud image name and the success callback on the shared share window before
        // this share starts.
        if (null != ShareWindowControllor.Instance)
        {
            ShareWindowControllor.Instance.CloudImageName = string.Empty;
 
            // 移除分享完成后的回调
            ShareWindowControllor.Instance.SetOnShareSuccessDelegate(null);
        }

        /**
         * 这个要尽量在界面截屏前执行
         */
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            // Allocated once, sized by the hide list at its first use, and reused by later shares.
            if (m_isVisibleShareObjs == null)
            {
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }

            for (int i = 0; i < m_shareHideList.Length; ++i)
            {
                if (m_shareHideList[i] != null)
                {
                    // Each object's active state is recorded before it is hidden. Null entries are
                    // recorded as not visible, so OnShareEnd leaves them alone.
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
                    if (m_isVisibleShareObjs[i])
                    {
                        m_shareHideList[i].SetActive(false);
                    }
                }
                else
                {
                    m_isVisibleShareObjs[i] = false;
                }
            }
        }
    }

    void OnShareEnd()
    {
        /**
         * 这个要尽量在界面截屏后执行
         */
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            // Only objects that were visible at OnShareBegin are shown again, and objects that
            // were already hidden stay hidden.
            for (int i = 0; i < m_isVisibleShareObjs.Length; ++i)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }
    }

    #endregion
}
