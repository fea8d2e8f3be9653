/*
 * Fills one row of the fair rank list from a _FairRankItem and its zero-based index. It sets the
 * position text and sprite, starts an asynchronous head texture load, and fills the frame, level,
 * name and score. It shows the title tied to the rank-award tier, then sets the QQ/WeChat platform
 * icons. GetFairRankAwardByPos maps a one-based position to its award tier.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class FairRankItem : MonoBehaviour
{
    public UILabel m_PosLabel;
    public UISprite m_PosIcon;
    public UISprite m_PlayerIcon;
    public UITexture m_PlayerTexture;
    public UISprite m_HeadFrame;
    public UILabel m_LevelLabel;
    public UILabel m_NameLabel;
    public UILabel m_ScoreLabel;

    public UITitle m_UITitle;

    public GameObject m_QQLoginIcon;
    public GameObject m_WXLoginIcon;
    public GameObject m_QQSVipIcon;

    public void Init(_FairRankItem item, int index)
    {
        if (item == null)
        {
            return;
        }
        // If no award tier covers this position, the whole row is left unfilled, including its
        // name and score.
        Tab_FairRankAward tFairRankAward = GetFairRankAwardByPos(index + 1);
        if (tFairRankAward == null)
        {
            return;
        }

        m_PosLabel.text = (index + 1).ToString();
        // Indices covered by the special sprite array get their own sprite; every later position
        // uses the common sprite.
        if (index >= 0 && index < GlobeVar.m_RankListItemSpecialSprite.Length)
        {
            m_PosIcon.spriteName = GlobeVar.m_RankListItemSpecialSprite[index];
        }
        else
        {
            m_PosIcon.spriteName = GlobeVar.m_RankListItemCommonSprite;
        }
        

        // 头像
        LoadTextureController.LoadTexture(item.HeadIcon, LoadTextureController.BucketType.Head, m_PlayerTexture, m_PlayerIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, item.HeadFrame);
        m_LevelLabel.text = item.PlayerLevel.ToString();
        m_NameLabel.text = item.PlayerName;
        m_ScoreLabel.text = item.Score.ToString();

        // A TitleId of -1 means no title. If the title row is missing, Init returns here, leaving
        // the title object and platform icons as they were.
        if (tFairRankAward.TitleId != -1)
        {
            Tab_Title tTitle = TableManager.GetTitleByID(tFairRankAward.TitleId, 0);
            if (tTitle == null)
            {
                return;
            }
            m_UITitle.gameObject.SetActive(true);
            m_UITitle.Show(tFairRankAward.TitleId, string.Empty);
        }
        else
        {
            m_UITitle.gameObject.SetActive(false);
        }

        // With the flag on, a QQ player counts as SVip while server time is before QQSVipEndTime,
        // and the SVip icon then replaces the login icon. WeChat shows only its login icon. Other
        // platform ids leave all three icons untouched.
        if (GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
        {
            if (item.PlatId == (int)PlatformType.QQ)
            {
                // QQ
                bool bQQSVip = GameManager.ServerAnsiTime < item.QQSVipEndTime;
                m_QQLoginIcon.SetActive(bQQSVip == false && item.IsTodayMSDKLoginPlat);
                m_QQSVipIcon.SetActive(bQQSVip);
                m_WXLoginIcon.SetActive(false);
            }
            else if (item.PlatId == (int)PlatformType.WEIXIN)
            {
                // WX
                m_WXLoginIcon.SetActive(item.IsTodayMSDKLoginPlat);
                m_QQLoginIcon.SetActive(false);
                m_QQSVipIcon.SetActive(false);
            }
        }
        else
        {
            m_QQLoginIcon.SetActive(false);
            m_WXLoginIcon.SetActive(false);
            m_QQSVipIcon.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the placeholder sprite once loading ends, whether or not it succeeded. The this ==
    /// null test uses Unity's overloaded equality to skip a component destroyed before the load
    /// finished.
    /// </summary>
    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (this == null) return;
        if (m_PlayerTexture == null) return;
        m_PlayerIcon.gameObject.SetActive(false);
    }

    /// <summary>
    /// Walks the table in its enumeration order, using the first row under each id, and returns the
    /// first tier whose ReqPos is at least pos. For example, tiers enumerated with ReqPos 1, 3 and
    /// 10 give tier 3 for position 2 and null for position 11. The result is the tightest tier only
    /// when enumeration runs in ascending ReqPos.
    /// </summary>
    public static Tab_FairRankAward GetFairRankAwardByPos(int pos)
    {
        foreach (var idValue in TableManager.GetFairRankAward())
        {
            if (idValue.Value == null || idValue.Value.Count < 1)
            {
                continue;
            }
            Tab_FairRankAward tAward = idValue.Value[0];
            if (tAward == null)
            {
                continue;
            }
            if (pos <= tAward.ReqPos)
            {
                return tAward;
            }
        }
        return null;
    }
}
