/*
 * Share board that shows a cloud image with two optional captions, all read from the share
 * window's pre-info. It holds back the base class's ready flag until the image load callback
 * returns.
 */
using UnityEngine;

public class UIShareBoard_CloudImage : UIShareBoardBase
{
    public UITexture  m_texture;
    public UILabel m_Label01;
    public UILabel m_Label02;

    private ShareController.ShareBoardPreInfo m_ShareBoardPreInfo;
   
    public override void InitOtherInfo()
    {
        // This is set before the early returns, so if the controller or its pre-info is missing,
        // this board never raises the ready flag.
        isNeedManualSetEnd = true;
        if (ShareWindowControllor.Instance == null)
        {
            return;
        }
        if (ShareWindowControllor.Instance.m_ShareBoardPreInfo == null)
        {
            return;
        }

        m_ShareBoardPreInfo = ShareWindowControllor.Instance.m_ShareBoardPreInfo;
        InitTexture(m_ShareBoardPreInfo.cloudImageName);
        InitExtaInfo(m_ShareBoardPreInfo.CloudImageText01, m_ShareBoardPreInfo.CloudImageText02);
    }

    private void InitTexture(string name)
    {
        LoadTextureController.LoadCloudImage(name, LoadTextureController.BucketType.Share, m_texture, LoadTextureFinish, LoadTextureController.LoadImageStyle.ORIGINAL);
    }

    /// <summary>
    /// The ready flag is raised whether or not the load succeeded; only a successful load makes the
    /// texture visible.
    /// </summary>
    private void LoadTextureFinish(bool bSucc, string textureName)
    {
        if (bSucc)
        {
            m_texture.gameObject.SetActive(true);
        }

        isNeedManualSetEnd = false;
        if (ShareWindowControllor.Instance != null)
        {
            ShareWindowControllor.Instance.m_ShareBoardInfoPrepareEnd = true;
        }
    }

    private void InitExtaInfo(string text01, string text02)
    {
        // Each caption is shown only when its text is non-empty.
        m_Label01.gameObject.SetActive(!string.IsNullOrEmpty(text01));
        m_Label01.text = text01;
        m_Label02.gameObject.SetActive(!string.IsNullOrEmpty(text02));
        m_Label02.text = text02;
    } 
}
