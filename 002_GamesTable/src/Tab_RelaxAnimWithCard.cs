/*
 * Loads the relax animation-with-card table, which holds per-row settings for a sender side and a
 * receiver side. Each side has its own idle, move and end pose ids, a bubble text and a bubble
 * time, alongside a shared name, icon, duration and two int flags. TableManager.ReaderPList calls
 * SerializableTable once per row, which rejects a row whose cell count differs from MAX_RECORD and
 * then fills every field from its column. All values are read-only after loading, and unlike the
 * sibling tables there are no arrays or index getters.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
namespace Games.Table
{
	[Serializable]
	public class Tab_RelaxAnimWithCard
	{

		const string TAB_FILE_DATA = "Table/RelaxAnimWithCard.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,

			ID_ID,	// 要素索引[id]
			/// <summary>
			/// Column 1 is skipped. Counting on from 2, the sender block runs from senderHero in
			/// column 7 to senderBubbleTime in 12, and the receiver block from receiverCard in 13
			/// to receiverSound in 20, so MAX_RECORD is 21.
			/// </summary>
			ID_NAME = 2,	// 要素索引[name]
			ID_ICONNAME,	// 要素索引[iconName]
			ID_ISSENDERCANMOVE,	// 要素索引[isSenderCanMove]
			ID_ISBINDTOGETHER,	// 要素索引[isBindTogether]
			ID_DURATION,	// 要素索引[duration]
			ID_SENDERHERO,	// 要素索引[senderHero]
			ID_SENDERANIMID,	// 要素索引[senderAnimId]
			ID_SENDERMOVEANIMID,	// 要素索引[senderMoveAnimId]
			ID_SENDERENDANIMID,	// 要素索引[senderEndAnimId]
			ID_SENDERBUBBLE,	// 要素索引[senderBubble]
			ID_SENDERBUBBLETIME,	// 要素索引[senderBubbleTime]
			ID_RECEIVERCARD,	// 要素索引[receiverCard]
			ID_RECEIVERSKINSUBID,	// 要素索引[receiverSkinSubId]
			ID_RECEIVERANIMID,	// 要素索引[receiverAnimId]
			ID_RECEIVERMOVEANIMID,	// 要素索引[receiverMoveAnimId]
			ID_RECEIVERENDANIMID,	// 要素索引[receiverEndAnimId]
			ID_RECEIVERBUBBLE,	// 要素索引[receiverBubble]
			ID_RECEIVERBUBBLETIME,	// 要素索引[receiverBubbleTime]
			ID_RECEIVERSOUND,	// 要素索引[receiverSound]

			MAX_RECORD
		}

		// 标签数据定义
		private float m_Duration;		// [duration]从发送动作播放开始，到看板娘动作播放完毕的总时长，策划直接配置
		private string m_IconName;		// [iconName]展示列表中图片的Icon名
		private int m_Id;		// [id]
		/// <summary>
		/// This is kept as a plain int, not a bool, so a cell value other than 0 or 1 loads without
		/// complaint and its meaning falls to the caller.
		/// </summary>
		private int m_IsBindTogether;		// [isBindTogether]是否绑定播放：0：随机播放；1：绑定播放
		private int m_IsSenderCanMove;		// [isSenderCanMove]发送方是否可移动：0：可移动；1：不可移动；
		private string m_Name;		// [name]动画名
		private int m_ReceiverAnimId;		// [receiverAnimId]接收方待机使用的动画姿势；-1表示使用原动画姿势
		/// <summary>
		/// This is stored as the raw cell text with no conversion, so a "no bubble" value arrives
		/// as the string "0", not a number.
		/// </summary>
		private string m_ReceiverBubble;		// [receiverBubble]接收方发起交互时的待机泡泡，读RES中CG下的bubble表获得语句；为0表示接收方不说话
		private float m_ReceiverBubbleTime;		// [receiverBubbleTime]接收方说话时长，不能为空
		/// <summary>
		/// The receiver is identified by card id plus skin sub id (column 14), while the sender
		/// side is identified only by a hero id.
		/// </summary>
		private int m_ReceiverCard;		// [receiverCard]接收方的卡牌id
		private int m_ReceiverEndAnimId;		// [receiverEndAnimId]接收方移动结算播放的动作；-1表示不播放
		private int m_ReceiverMoveAnimId;		// [receiverMoveAnimId]接收方移动时播放的动作；-1表示沿用户待机姿势
		private int m_ReceiverSkinSubId;		// [receiverSkinSubId]接收方卡牌的皮肤subid
		private int m_ReceiverSound;		// [receiverSound]接收方的语音
		/// <summary>
		/// Sender and receiver pose ids use -1 as a sentinel per the column notes, and the loader
		/// passes it through unchanged.
		/// </summary>
		private int m_SenderAnimId;		// [senderAnimId]发送方看板娘待机使用的动画姿势；-1表示使用原动画姿势
		private string m_SenderBubble;		// [senderBubble]发送方发起交互时的待机泡泡，读RES中CG下的bubble表获得语句；为0表示英雄不说话
		private float m_SenderBubbleTime;		// [senderBubbleTime]发送方说话时长，不能为空
		private int m_SenderEndAnimId;		// [senderEndAnimId]发送方移动结算播放的动作；-1表示不播放
		private int m_SenderHero;		// [senderHero]发送方的英雄id
		private int m_SenderMoveAnimId;		// [senderMoveAnimId]发送方移动时播放的动作；-1表示沿用户待机姿势



		/// 要素访问器 - [duration][从发送动作播放开始，到看板娘动作播放完毕的总时长，策划直接配置]
		public float Duration
		{
			get 
			{
				 return m_Duration;
			}
		}

		/// 要素访问器 - [iconName][展示列表中图片的Icon名]
		public string IconName
		{
			get 
			{
				 return m_IconName;
			}
		}

		/// 要素访问器 - [id][]
		public int Id
		{
			get 
			{
				 return m_Id;
			}
		}

		/// 要素访问器 - [isBindTogether][是否绑定播放：0：随机播放；1：绑定播放]
		public int IsBindTogether
		{
			get 
			{
				 return m_IsBindTogether;
			}
		}

		/// 要素访问器 - [isSenderCanMove][发送方是否可移动：0：可移动；1：不可移动；]
		public int IsSenderCanMove
		{
			get 
			{
				 return m_IsSenderCanMove;
			}
		}

		/// 要素访问器 - [name][动画名]
		public string Name
		{
			get 
			{
				 return m_Name;
			}
		}

		/// 要素访问器 - [receiverAnimId][接收方待机使用的动画姿势；-1表示使用原动画姿势]
		public int ReceiverAnimId
		{
			get 
			{
				 return m_ReceiverAnimId;
			}
		}

		/// 要素访问器 - [receiverBubble][接收方发起交互时的待机泡泡，读RES中CG下的bubble表获得语句；为0表示接收方不说话]
		public string ReceiverBubble
		{
			get 
			{
				 return m_ReceiverBubble;
			}
		}

		/// 要素访问器 - [receiverBubbleTime][接收方说话时长，不能为空]
		public float ReceiverBubbleTime
		{
			get 
			{
				 return m_ReceiverBubbleTime;
			}
		}

		/// 要素访问器 - [receiverCard][接收方的卡牌id]
		public int ReceiverCard
		{
			get 
			{
				 return m_ReceiverCard;
			}
		}

		/// 要素访问器 - [receiverEndAnimId][接收方移动结算播放的动作；-1表示不播放]
		public int ReceiverEndAnimId
		{
			get 
			{
				 return m_ReceiverEndAnimId;
			}
		}

		/// 要素访问器 - [receiverMoveAnimId][接收方移动时播放的动作；-1表示沿用户待机姿势]
		public int ReceiverMoveAnimId
		{
			get 
			{
				 return m_ReceiverMoveAnimId;
			}
		}

		/// 要素访问器 - [receiverSkinSubId][接收方卡牌的皮肤subid]
		public int ReceiverSkinSubId
		{
			get 
			{
				 return m_ReceiverSkinSubId;
			}
		}

		/// 要素访问器 - [receiverSound][接收方的语音]
		public int ReceiverSound
		{
			get 
			{
				 return m_ReceiverSound;
			}
		}

		/// 要素访问器 - [senderAnimId][发送方看板娘待机使用的动画姿势；-1表示使用原动画姿势]
		public int SenderAnimId
		{
			get 
			{
				 return m_SenderAnimId;
			}
		}

		/// 要素访问器 - [senderBubble][发送方发起交互时的待机泡泡，读RES中CG下的bubble表获得语句；为0表示英雄不说话]
		public string SenderBubble
		{
			get 
			{
				 return m_SenderBubble;
			}
		}

		/// 要素访问器 - [senderBubbleTime][发送方说话时长，不能为空]
		public float SenderBubbleTime
		{
			get 
			{
				 return m_SenderBubbleTime;
			}
		}

		/// 要素访问器 - [senderEndAnimId][发送方移动结算播放的动作；-1表示不播放]
		public int SenderEndAnimId
		{
			get 
			{
				 return m_SenderEndAnimId;
			}
		}

		/// 要素访问器 - [senderHero][发送方的英雄id]
		public int SenderHero
		{
			get 
			{
				 return m_SenderHero;
			}
		}

		/// 要素访问器 - [senderMoveAnimId][发送方移动时播放的动作；-1表示沿用户待机姿势]
		public int SenderMoveAnimId
		{
			get 
			{
				 return m_SenderMoveAnimId;
			}
		}


		// 读取表格数据
		public static bool LoadTable(Dictionary<int, List<Tab_RelaxAnimWithCard>> _tab)
		{
			// Failure from the reader surfaces only as a TableException naming the file, so true
			// is the only value callers ever see.
			if( !TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab) )
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		// 序列化数据方法
		public static Tab_RelaxAnimWithCard SerializableTable(string[] valuesList, int skey)
		{
			// The count check runs before any cell access, so a row of 20 or 22 cells stops
			// loading here, with both counts in the message.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
					GetInstanceFile(), (int)(_ID.MAX_RECORD), valuesList.Length);
			}
			Tab_RelaxAnimWithCard tab = new Tab_RelaxAnimWithCard();
			// Fields are set in name order, not column order. The column for each comes from _ID,
			// so only the enum decides the layout.
			tab.m_Duration = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DURATION]);
			tab.m_IconName = valuesList[(int)_ID.ID_ICONNAME];
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_IsBindTogether = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBINDTOGETHER]);
			tab.m_IsSenderCanMove = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSENDERCANMOVE]);
			tab.m_Name = valuesList[(int)_ID.ID_NAME];
			tab.m_ReceiverAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECEIVERANIMID]);
			tab.m_ReceiverBubble = valuesList[(int)_ID.ID_RECEIVERBUBBLE];
			tab.m_ReceiverBubbleTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RECEIVERBUBBLETIME]);
			tab.m_ReceiverCard = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECEIVERCARD]);
			tab.m_ReceiverEndAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECEIVERENDANIMID]);
			tab.m_ReceiverMoveAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECEIVERMOVEANIMID]);
			tab.m_ReceiverSkinSubId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECEIVERSKINSUBID]);
			tab.m_ReceiverSound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECEIVERSOUND]);
			tab.m_SenderAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SENDERANIMID]);
			tab.m_SenderBubble = valuesList[(int)_ID.ID_SENDERBUBBLE];
			tab.m_SenderBubbleTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SENDERBUBBLETIME]);
			tab.m_SenderEndAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SENDERENDANIMID]);
			// SenderHero and ReceiverCard come from separate columns, 7 and 13, and are not
			// checked against each other at load.
			tab.m_SenderHero = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SENDERHERO]);
			tab.m_SenderMoveAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SENDERMOVEANIMID]);

			return tab;
		}
	}
}
