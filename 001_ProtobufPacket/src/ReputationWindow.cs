/*
 * Runs the reputation level list window. On enable it takes the first row of each reputation table
 * group into a list and remembers the ids of the first and last entries. It then hands the list to
 * a wrapping list whose callback fills each visible card. Whenever scrolling stops, UpdateArrow
 * hides the left or right arrow if the end card on that side is inside the panel. Disabling clears
 * the list and the end ids, so everything is rebuilt on the next enable.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using ProtobufPacket;


public class ReputationWindow : MonoBehaviour
{
    public ListWrapController m_ReputationListWrap;     //声望等级面板
    public UIPanel m_ReputationPanel;                   //声望等级面板
    public UIScrollView m_ReputationScroll;             //声望等级滚动面板

    public GameObject m_LeftArrow;                      //向左箭头
    public GameObject m_RightArrow;                     //向右箭头

    private List<Tab_Reputation> m_ReputationList = new List<Tab_Reputation>();
    private int m_LeftReputationId = -1;    //声望等级列表最左边的声望ID。
    private int m_RightReputationId = -1;   //声望等级列表最右边的声望ID。

    private void OnEnable()
    {
        m_ReputationList.Clear();
        foreach( var data in TableManager.GetReputation() )
        {
            if( data.Value == null || data.Value.Count < 1 )
            {
                continue;
            }

            m_ReputationList.Add( data.Value[0] );
        }

        if( m_ReputationList.Count > 0 )
        {
            m_LeftReputationId = m_ReputationList[0] != null ? m_ReputationList[0].Id : -1;
            m_RightReputationId = m_ReputationList[m_ReputationList.Count-1] != null ? m_ReputationList[m_ReputationList.Count-1].Id : -1;
        }

        m_ReputationListWrap.InitList( TableManager.GetReputation().Count, OnUpdateReputationItem, false );

        // Assigned rather than added, so repeated enables do not stack handlers. The direct call
        // then sets the arrows for the starting position.
        m_ReputationScroll.onStoppedMoving = UpdateArrow;
        UpdateArrow();
    }

    
    private void OnDisable()
    {
        m_ReputationList.Clear();

        m_LeftReputationId = -1;
        m_RightReputationId = -1;
    }
    

    /// <summary>
    /// 更新声望等级Item
    /// </summary>
    private void OnUpdateReputationItem( GameObject item, int index )
    {
        if( item == null )
        {
            return;
        }

        // The wrap list was sized from the table's group count, while empty groups were skipped
        // above, so indexes past the filtered list are ignored here.
        if( index < 0 || index >= m_ReputationList.Count )
        {
            return;
        }

        ReputationLevelItem reputationItem = item.GetComponent<ReputationLevelItem>();
        if( reputationItem == null )
        {
            return;
        }

        reputationItem.Init( m_ReputationList[index] );
    }


    /// <summary>
    /// 关闭按钮
    /// </summary>
    public void OnCloseClick()
    {
        gameObject.SetActive( false );
    }

    /// <summary>
    /// 更新箭头
    /// </summary>
    private void UpdateArrow()
    {
        // Both arrows start visible. An arrow is hidden only by a card with the matching end id
        // whose position the panel reports as visible; cards outside the view are skipped.
        m_LeftArrow.SetActive( true );
        m_RightArrow.SetActive( true );

        ReputationLevelItem[] reputationItemList = m_ReputationListWrap.GetComponentsInChildren<ReputationLevelItem>();
        for( int i = 0; i < reputationItemList.Length; i++ )
        {
            if( reputationItemList[i] == null || !m_ReputationPanel.IsVisible( reputationItemList[i].transform.position ) )
            {
                continue;
            }
            else if( reputationItemList[i].GetReputationId() == m_LeftReputationId )
            {
                m_LeftArrow.SetActive( false );
            }
            else if( reputationItemList[i].GetReputationId() == m_RightReputationId )
            {
                m_RightArrow.SetActive( false );
            }
        }
    }
}
