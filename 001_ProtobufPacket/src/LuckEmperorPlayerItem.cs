/*
 * Shows one entry of a rank list and lets the player act on it. SetPlayerData fills the name, head
 * frame, platform badges and avatar from a _LuckEmperorRankItem, and a null item resets the slot
 * through Clear. The stored item drives both click handlers. A head click opens HeadMenuController
 * with the player's fields plus platform data built by GetMsdkPlatData. A view click asks the
 * enabled UILuckEmperor to show that player's cards. The avatar loads asynchronously, and its
 * callback hides the default head sprite.
 */
using UnityEngine;
using ProtobufPacket;

public class LuckEmperorPlayerItem : MonoBehaviour
{
    public UILabel m_PlayerName;
    public UITexture m_CustomHead;
    public UISprite m_HeadPic;
    public UISprite m_HeadFrame;
    public UILabel m_PlayerLevel;
    public GameObject m_contentObj;
    public GameObject m_ViewObj;
    public GameObject m_wxMark;
    public GameObject m_qqMakr;
    public GameObject m_qqloginMakr;
    /// <summary>
    /// Set by SetPlayerData and set to null by Clear. Both click handlers do nothing while it is
    /// null, so an empty slot ignores clicks.
    /// </summary>
    _LuckEmperorRankItem m_PlayerData;

    void Start()
    {
        m_qqMakr.SetActive(false);
        m_wxMark.SetActive(false);
    }

    public void OnHeadClick()
    {
        if (m_PlayerData != null)
        {
            HeadMenuController.Show(m_PlayerData.PlayerGuid, m_PlayerData.PlayerName, m_PlayerData.PlayerHead, m_PlayerData.PlayerLevel, m_PlayerData.PlayerHeadFrame, m_PlayerData.PlayerGuid, string.Empty, false, GetMsdkPlatData(m_PlayerData));
        }
    }

    private _MsdkPlatData GetMsdkPlatData(_LuckEmperorRankItem playerData)
    {
        if (playerData == null)
        {
            return null;
        }

        // Copies only the platform id, today's login flag and the QQSVipEndTime value into the
        // structure HeadMenuController receives.
        return new _MsdkPlatData()
        {
            platId = playerData.platid,
            isTodayLoginFromGameCenter = playerData.TodayMSDKLoginPlat,
            _qqSVipEndTime = playerData.QQSVipEndTime

        };
    }

    public void SetPlayerData(_LuckEmperorRankItem item)
    {
        if (item == null)
        {
            Clear();
            return;
        }

        m_PlayerData = item;

        m_contentObj.SetActive(true);

        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, item.PlayerHeadFrame);
        m_PlayerName.text = item.PlayerName;

        m_ViewObj.SetActive(true);

        ShowPlatMark(item.platid, item.TodayMSDKLoginPlat, item.QQSVipEndTime);

        LoadTextureController.LoadTexture(item.PlayerHead, LoadTextureController.BucketType.Head, m_CustomHead, m_HeadPic,
            new UIWWWTexture.OnTextureLoaded(OnLoadPlayerTextureFinish),LoadTextureController.LoadImageStyle.MEDIUM);
    }

    public void ShowPlatMark(int platid, bool todayMSDKLoginPlat, int qqSvipEndTime)
    {
        // All three badges are reset first, so a reused slot never keeps badges from an earlier
        // player. When the config flag m_bIsMSDKQQWXOpen is off, they stay hidden.
        m_qqMakr.SetActive(false);
        m_wxMark.SetActive(false);
        m_qqloginMakr.SetActive(false);
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
        {
            return;
        }

        if (platid == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            // Example: with end time 1000 and server time 900, m_qqMakr shows. At 1000 or later,
            // m_qqloginMakr shows instead, but only if todayMSDKLoginPlat is set. The two QQ
            // badges are never on together.
            bool bIsFromGameCenter = GameManager.ServerAnsiTime < qqSvipEndTime;
            m_qqMakr.SetActive(bIsFromGameCenter);
            m_qqloginMakr.SetActive(!bIsFromGameCenter && todayMSDKLoginPlat);
        }
        else if (platid == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            m_wxMark.SetActive(todayMSDKLoginPlat);
        }
    }

    public void OnLoadPlayerTextureFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality reports a destroyed component as null, so a load that
        // finishes after the slot is destroyed stops here.
        if (this == null)
            return;

        if (null == m_CustomHead)
            return;

        // Runs whatever bSucc is; only the fallback sprite is hidden.
        m_HeadPic.gameObject.SetActive(false);
    }

    public void Clear()
    {
        m_contentObj.SetActive(false);
        m_PlayerData = null;

        m_PlayerName.text = string.Empty;
        m_ViewObj.SetActive(false);
        // Restores the placeholder frame sprite and the head atlas, so a cleared slot looks empty
        // rather than showing the last player.
        m_HeadFrame.spriteName = "Photo_Bg";

        m_CustomHead.gameObject.SetActive(false);
        m_HeadPic.gameObject.SetActive(true);
        AssetManager.SetAtlas(m_HeadPic, "Photo");
    }

    public void OnViewClick()
    {
        // Ins is set only while the ranking panel is enabled, so the click is ignored when that
        // panel is closed.
        if (m_PlayerData != null && null != UILuckEmperor.Ins)
        {
            UILuckEmperor.Ins.ShowRankCardScoreList(m_PlayerData);
        }
    }
}
