/*
 * Shows one reputation reward slot and lets the player claim it or look at its items. A panel
 * calls Init with a normal award row, or InitOverAward for the award past the top level. Both fill
 * the same widgets from the row and the player's reputation data, then store the row and a flag
 * that OnClick reads later. OnClick sends a claim packet when the stored row's condition holds;
 * otherwise it opens item tips built from the row's item columns, using two list fields as scratch
 * space.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.GameData;
using Games.Table;
using Games.Chat;
using Games.LogicObj;

/// <summary>
/// 声望中可以领取的的奖励
/// </summary>
public class ReputationAwardItem : MonoBehaviour
{
    public UILabel m_PointOnLabel;
    public UILabel m_PointOffLabel;
    //显示声望点条件
    public GameObject m_OnObject;
    public GameObject m_OffObject;

    //下面的Desc描述
    public GameObject m_DescObject;
    public UILabel m_DescLabel;

    //任务奖励
    public UISprite m_AwardIcon;
    public UISprite m_FrameIcon;

    //最下面的红色箭头（用于配置箭头的围绕轨迹）
    public UISprite m_ArrowIcon;

    //奖励是点击状态
    public GameObject m_AwardEffect;
    //已领取状态
    public GameObject m_Already;

    /// <summary>
    /// Row set by the last Init or InitOverAward. It stays null if neither ran or both returned
    /// early, and OnClick then does nothing.
    /// </summary>
    private Tab_ReputationAward m_TabAward = null;
    //是否是30级满级后特殊的奖励
    private bool m_IsOverAward = false;

    /// <summary>
    /// Exits at once on a null row, leaving the widgets and the stored row as they were. The on and
    /// off objects use opposite comparisons, so exactly one of them is active.
    /// </summary>
    public void Init( Tab_ReputationAward tAward )
    {
        if( tAward == null )
        {
            return;
        }

        m_PointOnLabel.text = tAward.NeedPoint.ToString();
        m_PointOffLabel.text = tAward.NeedPoint.ToString();

        m_OnObject.SetActive( GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation >= tAward.NeedPoint );
        m_OffObject.SetActive( GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation < tAward.NeedPoint );

        if (string.IsNullOrEmpty(tAward.Desc))
        {
            m_DescObject.SetActive( false );
        }
        else
        {
            m_DescObject.SetActive( true );
            m_DescLabel.text = tAward.Desc;
        }

        //设置奖励物品的Icon
        AssetManager.SetSprite( m_AwardIcon, tAward.Atlas, tAward.Icon );

        //已领取
        if( GameManager.PlayerDataPool.PlayerReputation.ProtoData.AwardTake.Contains( tAward.Id ) )
        {
            // This is the first of three states, checked in order. A taken id wins whatever the
            // reputation is; otherwise too few points lights nothing, and enough points lights the
            // effect. For example, NeedPoint 500, reputation 620 and an id not in AwardTake gives
            // the claimable branch.
            m_AwardEffect.SetActive( false );
            m_Already.SetActive( true );
        }
        //等级不够，还不能领取
        else if( GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation < tAward.NeedPoint )
        {
            m_AwardEffect.SetActive( false );
            m_Already.SetActive( false );
        }
        //可以领取
        else 
        {
            m_AwardEffect.SetActive( true );
            m_Already.SetActive( false );
        }

        // An empty FrameIcon hides the frame. Otherwise the name is assigned without changing the
        // atlas, unlike the award icon, which goes through AssetManager with an atlas.
        if( string.IsNullOrEmpty( tAward.FrameIcon ) )
        {
            m_FrameIcon.gameObject.SetActive( false );
        }
        else
        {
            m_FrameIcon.gameObject.SetActive( true );
            m_FrameIcon.spriteName = tAward.FrameIcon;
        }

        m_ArrowIcon.spriteName = tAward.ArrowIcon;

        m_TabAward = tAward;
        // Reset so OnClick takes the normal AwardId path even if this component was last set up by
        // InitOverAward.
        m_IsOverAward = false;
    }

    /// <summary>
    /// 满级后的经验奖励
    /// </summary>
    public void InitOverAward()
    {
        // A fixed row supplies only the description, icons and item columns; its NeedPoint is not
        // read. The threshold shown and checked is the top level's point total plus the configured
        // over point, so 5000 plus 1000 gives 6000.
        Tab_ReputationAward tAward = TableManager.GetReputationAwardByID( 999, 0 );
        if( tAward == null )
        {
            return;
        }

        int iNeedPoint = ReputationTool.GetMaxReputationLevelPoint();//满级需要的声望点
        m_PointOnLabel.text = ( iNeedPoint + GlobeVar._GameConfig.m_nReputationOverPoint ).ToString();
        m_PointOffLabel.text = ( iNeedPoint + GlobeVar._GameConfig.m_nReputationOverPoint ).ToString();

        m_OnObject.SetActive( GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation >= iNeedPoint + GlobeVar._GameConfig.m_nReputationOverPoint );
        m_OffObject.SetActive( GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation < iNeedPoint + GlobeVar._GameConfig.m_nReputationOverPoint );
        if( string.IsNullOrEmpty( tAward.Desc ) )
        {
            m_DescObject.SetActive( false );
        }
        else
        {
            m_DescObject.SetActive( true );
            m_DescLabel.text = tAward.Desc;
        }

        //设置奖励物品的Icon
        AssetManager.SetSprite( m_AwardIcon, tAward.Atlas, tAward.Icon );

        // Repeats the label threshold, and the effect is lit at or above it. There is no AwardTake
        // check for this award, so the taken state is never shown.
        if( GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation < ReputationTool.GetMaxReputationLevelPoint() + GlobeVar._GameConfig.m_nReputationOverPoint )
        {
            m_AwardEffect.SetActive( false );
        }
        else
        {
            m_AwardEffect.SetActive( true );
        }

        //永远不是已领取状态
        m_Already.SetActive( false );

        if( string.IsNullOrEmpty( tAward.FrameIcon ) )
        {
            m_FrameIcon.gameObject.SetActive( false );
        }
        else
        {
            m_FrameIcon.gameObject.SetActive( true );
            m_FrameIcon.spriteName = tAward.FrameIcon;
        }

        m_ArrowIcon.spriteName = tAward.ArrowIcon;

        m_TabAward = tAward;
        // Makes OnClick send the over-level claim instead of an AwardId.
        m_IsOverAward = true;
    }

    /// <summary>
    /// 播放奖励的图标特效
    /// </summary>
    public void PlayAwardEffect()
    {
        // Only turns the effect on; it goes off again on the next Init or InitOverAward call that
        // finds the award not claimable.
        m_AwardEffect.SetActive( true );
    }

    /// <summary>
    /// 点击了此奖励
    /// </summary>
    private void OnClick()
    {
        if( m_TabAward == null )
        {
            return;
        }

        // Records whether a claim packet went out. When it stays false, the click falls through to
        // showing the reward items.
        bool bIsRequestAward = false;

        //符合领奖条件，看看是否是30级后的特殊奖励
        if( m_IsOverAward )
        {
            // Checked again from current data at click time, not from the state drawn at Init, so
            // the decision follows the player's reputation at the moment of the click.
            if( GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation >= ReputationTool.GetMaxReputationLevelPoint() +
                GlobeVar._GameConfig.m_nReputationOverPoint )
            {
                //是30级的特殊奖励
                bIsRequestAward = true;

                //向服务器发送数据
                CG_REPUTATION_AWARD_PAK packet = new CG_REPUTATION_AWARD_PAK();
                // Only IsOverAward is set; AwardId is left at its default.
                packet.data.IsOverAward = true;
                packet.SendPacket();
            }
        }
        else//没有30级后的特殊奖励
        {
            //是符合获取条件的
            if( GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation >= m_TabAward.NeedPoint &&
                !GameManager.PlayerDataPool.PlayerReputation.ProtoData.AwardTake.Contains( m_TabAward.Id ))
            {
                // Both conditions are required: enough points, and the id not yet in AwardTake.
                // The packet carries the row's Id.
                bIsRequestAward = true;

                CG_REPUTATION_AWARD_PAK packet = new CG_REPUTATION_AWARD_PAK();
                packet.data.AwardId = m_TabAward.Id;
                packet.SendPacket();
            }
        }

        //点击了奖励Icon，但是数据条件都不符合，显示物品详情
        if( !bIsRequestAward )
        {
            // Collects id and count pairs from the row. Collection stops at the end of the shorter
            // column, at the first id of -1, or at the first count of zero or less. For example,
            // items 301, 302, -1 with counts 2, 1, 5 give two pairs. The lists are cleared on each
            // click, so nothing carries over.
            m_ItemIdList.Clear();
            m_ItemCountList.Clear();
            for( int i=0;i<m_TabAward.getShowItemCount() && i<m_TabAward.getItemCountCount();i++ )
            {
                if( m_TabAward.GetShowItembyIndex( i ) == -1 || m_TabAward.GetItemCountbyIndex( i ) <= 0 )
                {
                    break;
                }

                m_ItemIdList.Add( m_TabAward.GetShowItembyIndex( i ) );
                m_ItemCountList.Add( m_TabAward.GetItemCountbyIndex( i ) );
            }

            // Zero pairs opens nothing. More than one opens the multi-item bag tips with both
            // lists, and exactly one opens the single item tips for the first id.
            if( m_ItemIdList.Count <= 0 )
            {
                //没有奖励
                return;
            }

            if( m_ItemIdList.Count > 1 )
            {
                //展示多个物品
                ItemBagTipsController.Show( m_ItemIdList, m_ItemCountList );
            }
            else
            {
                //打开单个物品详细信息
                ItemTipsController.Show( m_ItemIdList[0], true, false );
            }
        }
    }

    /// <summary>
    /// Scratch lists filled by OnClick; index i of both lists belongs to the same reward item.
    /// </summary>
    private List<int> m_ItemIdList = new List<int>();
    private List<int> m_ItemCountList = new List<int>();
}
