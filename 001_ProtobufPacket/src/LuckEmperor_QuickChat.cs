/*
 * Drives a chat hint panel for the activity. The panel appears only when the current chat history
 * is the world channel and the shared activity data is in the AWARD state and not finished. When
 * shown, it fills a description from the password table row for data.PasswordID. It also shows the
 * head, frame and name of data.lastLuckmperor, or clears them when there is none. Check compares
 * typed text with that row's password and sends an answer packet on a match. The static mIns is
 * set only while the component is enabled, so outside callers must test it for null.
 */
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.Table;

public class LuckEmperor_QuickChat : MonoBehaviour
{
    public static LuckEmperor_QuickChat mIns = null;
    public GameObject m_luckEmperorRedTips;
    public UILabel m_descLabel;

    public UILabel m_PlayerName;
    public UITexture m_CustomHead;
    public UISprite m_HeadPic;
    public UISprite m_HeadFrame;
    public UILabel m_PlayerLevel;

    void OnEnable()
    {
        mIns = this;
    }

    void OnDisable()
    {
        mIns = null;
    }

    public void UpdateLuckEmperor_QuickChatShow()
    {
        if (SocialController.Instance() == null)
        {
            return;
        }

        ChatHistory history = SocialController.Instance().CurChatHistory;
        // Leaving the world channel, or having no history, hides the hint. The activeInHierarchy
        // test avoids a redundant SetActive call.
        if (history == null || history.m_type != CHANNELTYPE.CHANNEL_WORLD)
        {
            if (m_luckEmperorRedTips.activeInHierarchy)
            {
                m_luckEmperorRedTips.SetActive(false);
            }

            return;
        }

        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.LuckEmperorData == null)
        {
            return;
        }

        _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
        if (data == null)
        {
            return;
        }

        // Only the AWARD state with bFinish false shows the hint; every other state hides it.
        if (data.state == luckmperopState.AWARD && !data.bFinish)
        {
            m_luckEmperorRedTips.SetActive(true);

            // The row is looked up with 0 as the second argument. string.Format places tb.Password
            // into any {0} placeholder in tb.Content.
            Tab_LuckEmperorPassword tb = TableManager.GetLuckEmperorPasswordByID(data.PasswordID, 0);
            if (tb != null)
            {
                m_descLabel.text = string.Format(tb.Content, tb.Password);
            }

            // Player info is refreshed only when the hint is shown, so a hidden hint keeps
            // whatever head was set before.
            UpdatePlayerInfo();
        }
        else
        {
            m_luckEmperorRedTips.SetActive(false);
        }
    }
    private _MsdkPlatData GetMsdkPlatData(_LuckEmperorRankItem playerData)
    {
        if (playerData == null)
        {
            return null;
        }

        return new _MsdkPlatData()
        {
            platId = playerData.platid,
            isTodayLoginFromGameCenter = playerData.TodayMSDKLoginPlat,
            _qqSVipEndTime = playerData.QQSVipEndTime

        };
    }
    public void OnHeadClick()
    {
        if (GameManager.PlayerDataPool == null ||
        GameManager.PlayerDataPool.LuckEmperorData == null)
        {
            return;
        }
     
        _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
        if (data == null)
        {
            return;
        }

        // A PlayerGuid of ulong.MaxValue is handled like a null lastLuckmperor, and the click then
        // does nothing.
        if (data.lastLuckmperor != null && data.lastLuckmperor.PlayerGuid != ulong.MaxValue)
        {
            _LuckEmperorRankItem playerData = data.lastLuckmperor;
            HeadMenuController.Show(playerData.PlayerGuid, playerData.PlayerName, playerData.PlayerHead, playerData.PlayerLevel, playerData.PlayerHeadFrame, playerData.PlayerGuid, string.Empty, false, GetMsdkPlatData(playerData));
        }
    }

    void UpdatePlayerInfo()
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.LuckEmperorData == null)
        {
            return;
        }


        _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
        if (data == null)
        {
            return;
        }

        // Uses the same test as OnHeadClick. Without a valid previous player, Clear puts the
        // placeholder head back.
        if (data.lastLuckmperor != null && data.lastLuckmperor.PlayerGuid != ulong.MaxValue)
        {
            HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, data.lastLuckmperor.PlayerHeadFrame);

            m_PlayerName.text = data.lastLuckmperor.PlayerName;

            LoadTextureController.LoadTexture(data.lastLuckmperor.PlayerHead, LoadTextureController.BucketType.Head, m_CustomHead, m_HeadPic,new UIWWWTexture.OnTextureLoaded(OnLoadPlayerTextureFinish), LoadTextureController.LoadImageStyle.MEDIUM);
        }
        else
        {
            Clear();
        }
    }

    public void OnLoadPlayerTextureFinish(bool bSucc, string textureName)
    {
        // Unity reports a destroyed component as null, so a late texture callback after
        // destruction returns here.
        if (this == null)
            return;

        if (null == m_CustomHead)
            return;

        // Hides the fallback sprite once loading reports back, whether or not it succeeded.
        m_HeadPic.gameObject.SetActive(false);
    }

    public void Clear()
    {
        m_PlayerName.text = string.Empty;
        m_HeadFrame.spriteName = "Photo_Bg";

        m_CustomHead.gameObject.SetActive(false);
        m_HeadPic.gameObject.SetActive(true);
        AssetManager.SetAtlas(m_HeadPic, "Photo");
    }
    /// <summary>
    /// Nothing is sent outside the AWARD-and-unfinished state, so a matching message typed at other
    /// times has no effect.
    /// </summary>
    public void Check(string content)
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.LuckEmperorData == null)
        {
            return;
        }

        _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
        if (data == null)
        {
            return;
        }

        if (data.state == luckmperopState.AWARD && !data.bFinish)
        {
            Tab_LuckEmperorPassword tb = TableManager.GetLuckEmperorPasswordByID(data.PasswordID, 0);
            // C# string equality is ordinal and case-sensitive, so "abc" does not match "ABC", and
            // surrounding spaces also prevent a match.
            if (tb != null && content == tb.Password)
            {
                // No field is set on the packet before sending, so the typed content itself is not
                // transmitted.
                CG_LUCKEMPEROR_ANSWER_PAK pak = new CG_LUCKEMPEROR_ANSWER_PAK();
                pak.SendPacket();
            }
        }
    }
}
