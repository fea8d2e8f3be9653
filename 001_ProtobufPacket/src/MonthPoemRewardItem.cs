/*
 * One level-reward row with free and paid item slots. Show resets every slot, fills slots from the
 * reward's free and pay preview ids, using only the first item of each preview, then calls Refresh
 * to mark slots from MonthPoemData.Rewards, the player's score and the pay end time. The click
 * handlers map buttons to slot 0 or 1, and OnClickItem either sends a claim for that slot or, when
 * it is claimed or the score is too low, runs the slot item's own click.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;

// 月度诗情活动中奖励ITEM
//
public class MonthPoemRewardItem : MonoBehaviour
{
	public UILabel lbDesc;
	public DropPreviewItem[] freeItems;
	public DropPreviewItem[] payItems;
    public GameObject goRedDot;             // 奖励按钮提示

	private int m_id;

	public int RewardId
	{
		get
		{ return m_id; }
	}

	public void Show( int id )
	{
		m_id = id;
		Tab_MonthPoemReward tabInst = TableManager.GetMonthPoemRewardByID(m_id, 0);
		if( null == tabInst )
			return;
		for( int i=0; i<freeItems.Length; i++ )
		{
			freeItems[ i ].gameObject.SetActive( false );
			freeItems[ i ].objAwarded.SetActive( false );
			freeItems[ i ].objFlagFirst.SetActive( false );
		}
		for( int i=0; i<payItems.Length; i++ )
		{
			payItems[ i ].gameObject.SetActive( false );
			payItems[ i ].objAwarded.SetActive( false );
			payItems[ i ].objFlagFirst.SetActive( false );
		}
		// Slots filled are limited by both the UI slots and the table's preview ids; a missing
		// preview leaves its slot hidden.
		for( int i = 0; i < freeItems.Length && i < tabInst.getFreePreviewIDCount(); i++ )
		{
			Tab_DropPreview item = TableManager.GetDropPreviewByID( tabInst.GetFreePreviewIDbyIndex( i ) , 0 );
			if( null == item )
				continue;
			freeItems[i].Refresh( item.GetDropPreviewbyIndex( 0 ) , item.GetDropPreviewNumbyIndex( 0 ) ,
				false , false , null );
			freeItems[ i ].gameObject.SetActive( true );
		}
		for( int i = 0; i < payItems.Length && i < tabInst.getPayPreviewIDCount(); i++ )
		{
			Tab_DropPreview item = TableManager.GetDropPreviewByID( tabInst.GetPayPreviewIDbyIndex( i ) , 0 );
			if( null == item )
				continue;
			payItems[ i ].Refresh( item.GetDropPreviewbyIndex( 0 ) , item.GetDropPreviewNumbyIndex( 0 ) , 
				false , false , null );
			payItems[ i ].gameObject.SetActive( true );
		}
		lbDesc.text = tabInst.DescId;
		Refresh();
	}

	/// <summary>
	/// Refresh only switches marks on; Show is what clears them, so Refresh alone does not remove a
	/// stale mark.
	/// </summary>
	public void Refresh()
	{
        if (goRedDot != null)
        {
            goRedDot.SetActive(MonthPoemData.Inst.IsHasRewardToGet());
        }

		Tab_MonthPoemReward tabInst = TableManager.GetMonthPoemRewardByID(m_id, 0);
		if( null == tabInst )
			return;
		// With a reward record, slot indexes in GotFrees or GotPays show the awarded mark and the
		// rest the claimable flag, pay slots only before PayEndTime.
		if( MonthPoemData.Inst.Rewards.ContainsKey( m_id ) )
		{
			_MonthPoemReward reward = MonthPoemData.Inst.Rewards[ m_id ];
			for( int i = 0; i < freeItems.Length && i < tabInst.getFreePreviewIDCount(); i++ )
			{
				if( reward.GotFrees.Contains( i ) )
					freeItems[ i ].objAwarded.SetActive( true );
				else
					freeItems[ i ].objFlagFirst.SetActive( true );
			}
            for (int j = 0; j < payItems.Length && j < tabInst.getPayPreviewIDCount(); j++)
			{
				if( reward.GotPays.Contains( j ) )
					payItems[ j ].objAwarded.SetActive( true );
				else if (GameManager.ServerAnsiTime < MonthPoemData.Inst.PayEndTime)
					payItems[ j ].objFlagFirst.SetActive( true );
			}
		}
		else if( MonthPoemData.Inst.Score >= tabInst.ReqScore )
		{
			for( int i = 0; i<freeItems.Length && i < tabInst.getFreePreviewIDCount(); i++ )
				freeItems[ i ].objFlagFirst.SetActive( true );
            if (GameManager.ServerAnsiTime < MonthPoemData.Inst.PayEndTime)
            {
                for (int j = 0; j < payItems.Length && j < tabInst.getPayPreviewIDCount(); j++)
                    payItems[j].objFlagFirst.SetActive(true);
            }
		}
	}

	void OnClickItem( int i, bool isPay )
	{
		Tab_MonthPoemReward tabInst = TableManager.GetMonthPoemRewardByID(m_id, 0);
		if( null == tabInst )
			return;
		// bFound turns true when slot i is listed as claimed; indexes outside the preview count or
		// the slot array are ignored.
		bool bFound = false;
		if( MonthPoemData.Inst.Rewards.ContainsKey( m_id ) )
		{
			_MonthPoemReward reward = MonthPoemData.Inst.Rewards[ m_id ];
			if( false == isPay )
			{
				foreach( int j in reward.GotFrees )
				{
					if( j < 0 || j >= tabInst.getFreePreviewIDCount() || j >= freeItems.Length )
						continue;
					if( i == j )
						bFound = true;
				}
			}
			else
			{
				foreach( int j in reward.GotPays )
				{
					if( j < 0 || j >= tabInst.getPayPreviewIDCount() || j >= payItems.Length )
						continue;
					if( i == j )
						bFound = true;
				}
			}
		}
		// A claim sends the slot index in the free or pay argument and -1 in the other, e.g. the
		// second pay slot sends (m_id, -1, 1).
		if( false == bFound && MonthPoemData.Inst.Score >= tabInst.ReqScore )
		{
			if( false == isPay )
				MonthPoemData.Inst.CG_GetReward( m_id, i , -1 );
			else
				MonthPoemData.Inst.CG_GetReward( m_id, -1 , i );
		}
		else
		{
			// Claimed slots, or a score below ReqScore, fall back to the slot item's own click
			// action.
			if( isPay && i >= 0 && i < payItems.Length )
				payItems[ i ].OnClickItem();
			else if( false == isPay && i >= 0 && i < freeItems.Length )
				freeItems[ i ].OnClickItem();
		}
	}

	/// <summary>
	/// Buttons reach only slots 0 and 1 of each group.
	/// </summary>
	public void OnClickFreeOne()
	{ OnClickItem( 0 , false ); }

	public void OnClickFreeTwo()
	{ OnClickItem( 1 , false ); }

	public void OnClickPayOne()
	{ OnClickItem( 0 , true ); }

	public void OnClickPayTwo()
	{ OnClickItem( 1 , true ); }
}
