/*
 * Shows one score reward row of the activity: the required score, preview items with their counts,
 * and a claim button tinted by whether the reward can be taken. It also shows how many times the
 * reward has been claimed against its limit. The row from Init is stored for OnAwardClick, which
 * sends the claim packet.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// 征战天下积分领取统一
/// </summary>
public class RichmanAwardItem : MonoBehaviour
{
    //积分
    public UILabel m_ScoreLabel;
    //奖励物品
    public DropPreviewItem[] m_DropPreviewItem;
    //领取按钮
    public UISprite m_AwardBtnIcon;
    //领取数量的显示
    public UILabel m_AwardBtnLabel;

    private Tab_RichmanScoreAward m_Award;

    public void Init( Tab_RichmanScoreAward tAward )
    {
        if( tAward == null )
        {
            return;
        }

        // Without a drop preview row, the method returns before touching any widget or storing the
        // row.
        Tab_DropPreview tDropPreview = TableManager.GetDropPreviewByID( tAward.DropPreview, 0 );
        if( tDropPreview == null )
        {
            return;
        }

        for( int i = 0; i < m_DropPreviewItem.Length; i++ )
        {
            m_DropPreviewItem[i].gameObject.SetActive( false );
        }

        // Unlike a stop at the first gap, a -1 entry here only leaves that slot hidden, and the
        // loop goes on to later entries.
        for( int i = 0; i < m_DropPreviewItem.Length && i < tDropPreview.getDropPreviewCount(); i++ )
        {
            if( tDropPreview.GetDropPreviewbyIndex( i ) != -1 )
            {
                m_DropPreviewItem[i].gameObject.SetActive( true );
                m_DropPreviewItem[i].Refresh( tDropPreview.GetDropPreviewbyIndex( i ), tDropPreview.GetDropPreviewNumbyIndex( i ), false, false, null );
            }
        }

        m_ScoreLabel.text = StrDictionary.GetDicByID( 10536, tAward.ReqScore );

        if( GameManager.PlayerDataPool.RichmanData.IsScoreAwardCanGet( tAward ) )
        {
            m_AwardBtnIcon.color = UnityEngine.Color.white;
        }
        else
        {
            m_AwardBtnIcon.color = UnityEngine.Color.cyan;
        }

        // A negative LimitCount means no limit. Otherwise the label gets the claimed count and the
        // limit, using 0 when no record exists; one claim on a limit of 3 passes 1 and 3.
        if( tAward.LimitCount < 0 )
        {
            //不限制次数
            m_AwardBtnLabel.text = StrDictionary.GetDicByID( 10882 );
        }
        else
        {
            _RichmanScoreAwardRecord scoreAwardRecord = GameManager.PlayerDataPool.RichmanData.GetScoreAwardRecord( tAward.Id );
            int iCount = scoreAwardRecord != null ? scoreAwardRecord.Count : 0;
            m_AwardBtnLabel.text = StrDictionary.GetDicByID( 10881, iCount, tAward.LimitCount );
        }

        m_Award = tAward;
    }

    /// <summary>
    /// 领取
    /// </summary>
    public void OnAwardClick()
    {
        // This is a client-side gate only. The claim is sent with the row's Id, and the reply is
        // not handled in this class.
        if( m_Award == null || !GameManager.PlayerDataPool.RichmanData.IsScoreAwardCanGet( m_Award ) )
        {
            //服务器还来做条件检测
            return;
        }

        //发请求
        CG_RICHMAN_SCOREAWARD_PAK packet = new CG_RICHMAN_SCOREAWARD_PAK();
        packet.data.AwardId = m_Award.Id;
        packet.SendPacket();
    }
}
