/*
 * Pay page that previews the items of the configured drop previews and offers a purchase. Start
 * flattens each preview's entries into "itemId_num" strings, skipping item id -1, and sizes the
 * wrapped list by their count; OnUpdateItem splits each string back into two numbers for a
 * DropItem. OnClickBuy checks the time and the player's currency before asking for confirmation
 * and sending the pay request through MonthPoemData.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

// 诗情画意 代金券
//
public class MonthPoemPayPage : MonoBehaviour
{
	public ListWrapController m_listWrap;

	/// <summary>
	/// Each entry packs one item as "itemId_num", e.g. "1001_5", parsed back in OnUpdateItem.
	/// </summary>
	private List< string > dropList = new List<string>();

	#region start
	public void Start()
	{
		// key:id   value:num
		foreach( int id in GlobeVar._GameConfig.m_nMonthPoemPayPreviewIds )
		{
			Tab_DropPreview drop = TableManager.GetDropPreviewByID( id , 0 );
			if( null == drop )
				continue;
			for( int i=0; i<drop.getDropPreviewCount(); i++ )
			{
				int itemId = drop.GetDropPreviewbyIndex( i );
				int itemNum = drop.GetDropPreviewNumbyIndex( i );
				if( -1 != itemId )
				{ dropList.Add( string.Format( "{0}_{1}", itemId, itemNum ) ); }
			}
		}

		m_listWrap.InitList( dropList.Count, OnUpdateItem, true );
	}
	#endregion

	public void Show()
	{
		gameObject.SetActive( true );
	}

	public void Hide()
	{
		gameObject.SetActive( false );
	}

	public void OnClickClose()
	{
		Hide();
	}

	public void OnClickBuy()
	{
		if( GameManager.ServerAnsiTime > MonthPoemData.Inst.PayEndTime )
		{
			long count = GameManager.PlayerDataPool.GetYuanBao();
			// Too little currency posts notice 10764 and sends nothing; otherwise CG_Pay runs only
			// after OK in the confirmation box.
			if( count < GlobeVar._GameConfig.m_nMonthPoemGoodsId )
			{ Utils.CenterNotice( 10764 ); return; }
			MessageBoxController.OpenOKCancel( 10760 , -1 , delegate(){ MonthPoemData.Inst.CG_Pay(); } );
		}
	}

	void OnUpdateItem( GameObject item , int index )
	{
		if( null == item )
			return;
		if( null == dropList || index < 0 || index >= dropList.Count || string.IsNullOrEmpty( dropList[ index ] ) )
			return;
		// An entry that does not split into exactly two integers is skipped, leaving the row as it
		// was.
		string[] ids = dropList[ index ].Split( '_' );
		List< int > nums = new List<int>();
		foreach( string id in ids )
		{
			int temp = 0;
			if( false == int.TryParse( id, out temp ) )
				return;
			nums.Add( temp );
		}
		if( nums.Count != ids.Length || ids.Length != 2 )
			return;
		DropItem dropItem = item.GetComponent< DropItem >();
		if( null == dropItem )
			return;
		dropItem.Refresh( nums[0] , nums[ 1 ] , false , false , string.Empty );
	}
}
