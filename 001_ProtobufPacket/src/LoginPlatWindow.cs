/*
 * Fills a platform-login popup with QQ or WeChat text, icon and artwork, based on the platform in
 * PlatformHelper.RetData, and closes it through the UI manager.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.OfflineInfringeApply;
using ProtobufPacket;
using UnityEngine;
using PD.SDK;

public class LoginPlatWindow : MonoBehaviour
{
    public UILabel m_TitleLabel;
    public UILabel m_OPLabel;
    public GameObject[] m_QQTexture;
    public GameObject[] m_WeinXinTexture;
    public UILabel m_AwardLabel;
    public UISprite m_PlatIcon;

    void Start()
    {
        // With no return data, or a platform that is neither QQ nor WX, Start leaves every label,
        // icon and texture as the prefab set them.
        if(PlatformHelper.RetData == null)
        {
            return;
        }
        if(PlatformHelper.RetData.platform == (int)Platform.QQ)
        {
            m_TitleLabel.text = StrDictionary.GetDicByID(7183);
            m_OPLabel.text = StrDictionary.GetDicByID(10422);
            m_AwardLabel.text =StrDictionary.GetDicByID(10424);
            m_PlatIcon.spriteName = "TingYuanNew_privilege04";

            // The two texture groups are switched in opposite ways so only the current platform's
            // artwork is visible.
            for (int i = 0; i < m_QQTexture.Length; ++i)
            {
                m_QQTexture[i].SetActive(true);
            }

            for (int i = 0; i < m_WeinXinTexture.Length; ++i)
            {
                m_WeinXinTexture[i].SetActive(false);
            }
        }
        else if(PlatformHelper.RetData.platform == (int)Platform.WX)
        {
            m_TitleLabel.text = StrDictionary.GetDicByID(7184);
            m_OPLabel.text = StrDictionary.GetDicByID(10423);
            m_AwardLabel.text =StrDictionary.GetDicByID(10425);
            m_PlatIcon.spriteName = "TingYuanNew_privilege03";
            for (int i = 0; i < m_QQTexture.Length; ++i)
            {
                m_QQTexture[i].SetActive(false);
            }

            for (int i = 0; i < m_WeinXinTexture.Length; ++i)
            {
                m_WeinXinTexture[i].SetActive(true);
            }
        }
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.LoginPlat, false);
    }
}
