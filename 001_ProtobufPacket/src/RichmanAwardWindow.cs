/*
 * Runs the score reward list window. While enabled it publishes itself through the static
 * Instance, so outside code can reach HandleRichmanScoreAward; disabling sets Instance back to
 * null and clears the list. InitAward gathers the first row of each score award group, sorts them
 * with AwardListSort and sizes the wrapping list, whose callback fills each RichmanAwardItem by
 * index. HandleRichmanScoreAward re-sorts, redraws all items and refreshes the score.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// 征战天下积分领取界面
/// </summary>
public class RichmanAwardWindow : MonoBehaviour
{
    public ListWrapController m_AwardListWrap;
    //当前积分
    public UILabel m_ScoreLabel;

    /// <summary>
    /// Null whenever no window is enabled, so callers must check it before use.
    /// </summary>
    private static RichmanAwardWindow m_Instance = null;
    public static RichmanAwardWindow Instance
    {
        get { return m_Instance; }
    }

    private List<Tab_RichmanScoreAward> m_AwardList = new List<Tab_RichmanScoreAward>();

    private void OnEnable()
    {
        m_Instance = this;
        InitAward();
        InitScoreLabel();
    }

    private void OnDisable()
    {
        m_Instance = null;
        m_AwardList.Clear();
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public void OnCloseClick()
    {
        gameObject.SetActive( false );
    }

    /// <summary>
    /// 初始化梯次奖励积分
    /// </summary>
    private void InitAward()
    {
        m_AwardList.Clear();
        foreach( var data in TableManager.GetRichmanScoreAward() )
        {
            if( data.Value == null || data.Value.Count < 1 )
            {
                continue;
            }

            Tab_RichmanScoreAward tAward = data.Value[0];
            if( tAward == null )
            {
                continue;
            }

            m_AwardList.Add( tAward );
        }

        // Sorting before InitList ties list indexes to display order, since OnUpdateAwardItem
        // reads m_AwardList by index.
        m_AwardList.Sort( AwardListSort );

        m_AwardListWrap.InitList( m_AwardList.Count, OnUpdateAwardItem, false );
    }

    /// <summary>
    /// 排序
    /// </summary>
    private int AwardListSort( Tab_RichmanScoreAward left, Tab_RichmanScoreAward right )
    {
        // Null rows go last. Unfinished rewards come before finished ones, and ties are ordered by
        // ascending Id, so an unfinished Id 5 sorts ahead of a finished Id 2.
        if( left == null )
        {
            if( right == null )
            {
                return 0;
            }

            return 1;
        }
        if( right == null )
        {
            return -1;
        }

        bool bLeftComplete = GameManager.PlayerDataPool.RichmanData.IsScoreAwardFinish( left );
        bool bRightComplete = GameManager.PlayerDataPool.RichmanData.IsScoreAwardFinish( right );

        //用于按是否完成进行排序
        if( bLeftComplete != bRightComplete )
        {
            if( bLeftComplete )
            {
                return 1;
            }

            return -1;
        }

        //用于按积分使用顺序
        if( left.Id < right.Id )
        {
            return -1;
        }
        else if( left.Id > right.Id )
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// 更新item
    /// </summary>
    private void OnUpdateAwardItem( GameObject item, int index )
    {
        if( item == null )
        {
            return;
        }

        if( index < 0 || index >= m_AwardList.Count )
        {
            return;
        }

        RichmanAwardItem awardItem = item.GetComponent<RichmanAwardItem>();
        if( awardItem == null )
        {
            return;
        }

        awardItem.Init( m_AwardList[index] );
    }

    /// <summary>
    /// 处理相应的返回
    /// </summary>
    public void HandleRichmanScoreAward()
    {
        // Re-sorting is needed because a claim can change a reward's finished state and so its
        // position. UpdateAllItem then redraws rows under their new indexes.
        m_AwardList.Sort( AwardListSort );
        m_AwardListWrap.UpdateAllItem();
        InitScoreLabel();
    }

    /// <summary>
    /// 初始化积分
    /// </summary>
    private void InitScoreLabel()
    {
        m_ScoreLabel.text = GameManager.PlayerDataPool.RichmanData.ProRichmanData.Score.ToString();
    }
}
