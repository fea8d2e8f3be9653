/*
 * Turns each row of the card star award table into an object holding a row id and, for each of
 * five stars, an award type, an award item id, an award count and a drop id. LoadTable gives
 * TableManager.ReaderPList the table path, the dictionary and SerializableTable, which builds one
 * instance from a row's string fields. When the reader returns false, LoadTable throws a
 * TableException, so it never returns false. SerializableTable rejects any row whose field count
 * differs from MAX_RECORD, then converts each needed column to int. Once built, an instance
 * exposes its values only through read-only getters.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardStarAward
	{
		private const string TAB_FILE_DATA = "Table/CardStarAward.txt";
		/// <summary>
		/// 卡牌星级奖励表索引
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1 ,
			ID_ID = 0,	// ID
			/// <summary>
			/// Numbering jumps from 0 to 2 here, so column 1 of every row must exist to pass the
			/// length check but is never read.
			/// </summary>
			ID_AWARDTYPE1 = 2,	// 第一星奖励类型
			ID_AWARDID1 = 3,	// 第一星奖励物品ID
			ID_AWARDCOUNT1 = 4,	// 第一星奖励物品数量
			ID_DROPID1 = 5,	// 第一星回收获得物品ID
			ID_AWARDTYPE2 = 6,	// 第二星奖励类型
			ID_AWARDID2 = 7,	// 第二星奖励物品ID
			ID_AWARDCOUNT2 = 8,	// 第二星奖励物品数量
			ID_DROPID2 = 9,	// 第二星回收获得物品ID
			ID_AWARDTYPE3 = 10,	// 第三星奖励类型
			ID_AWARDID3 = 11,	// 第三星奖励物品ID
			ID_AWARDCOUNT3 = 12,	// 第三星奖励物品数量
			ID_DROPID3 = 13,	// 第三星回收获得物品ID
			ID_AWARDTYPE4 = 14,	// 第四星奖励类型
			ID_AWARDID4 = 15,	// 第四星奖励物品ID
			ID_AWARDCOUNT4 = 16,	// 第四星奖励物品数量
			ID_DROPID4 = 17,	// 第四星回收获得物品ID
			ID_AWARDTYPE5 = 18,	// 第五星奖励类型
			ID_AWARDID5 = 19,	// 第五星奖励物品ID
			ID_AWARDCOUNT5 = 20,	// 第五星奖励物品数量
			ID_DROPID5 = 21,	// 第五星回收获得物品ID
			/// <summary>
			/// Takes the value after ID_DROPID5 (21), so it equals 22, the exact field count
			/// SerializableTable requires per row; a new column needs a new entry before this one.
			/// </summary>
			MAX_RECORD  ,
		}
		private int m_Id;
		public int Id{ get { return m_Id;} }
		/// <summary>
		/// Index i holds the value for star i+1; the award id, award type and drop id arrays use
		/// the same convention, so index i across all four describes one star.
		/// </summary>
		private int[] m_AwardCount =  new int[5];
		public int getAwardCountCount(){ return 5; }
		/// <summary>
		/// Returns -1 for an index outside 0..4, which a caller cannot tell apart from a stored -1.
		/// Example: index 2 returns the value read from column 12 (ID_AWARDCOUNT3).
		/// </summary>
		public int GetAwardCountbyIndex(int idx)
		{
			if(idx >=0 && idx < 5)
			{
				return m_AwardCount[idx];
			}
			return -1;
		}
		private int[] m_AwardId =  new int[5];
		public int getAwardIdCount(){ return 5; }
		public int GetAwardIdbyIndex(int idx)
		{
			if(idx >=0 && idx < 5)
			{
				return m_AwardId[idx];
			}
			return -1;
		}
		private int[] m_AwardType =  new int[5];
		public int getAwardTypeCount(){ return 5; }
		public int GetAwardTypebyIndex(int idx)
		{
			if(idx >=0 && idx < 5)
			{
				return m_AwardType[idx];
			}
			return -1;
		}
		private int[] m_DropId =  new int[5];
		public int getDropIdCount(){ return 5; }
		public int GetDropIdbyIndex(int idx)
		{
			if(idx >=0 && idx < 5)
			{
				return m_DropId[idx];
			}
			return -1;
		}
		private static SerializableTable<Tab_CardStarAward> m_SerializableTable;
		/// <summary>
		/// 返回数据表格
		/// </summary>
		/// <returns>The instance file.</returns>
		public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}

		/// <summary>
		/// A false result from the reader becomes an exception, so callers see either true or a
		/// thrown TableException.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_CardStarAward>> _tab) 
		{
			if( TableManager.ReaderPList<Tab_CardStarAward>(GetInstanceFile(), SerializableTable, _tab)==false) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
			

		public static Tab_CardStarAward SerializableTable(string[] valuesList, int skey) 
		{
			// With exactly 22 fields, the highest column read below (21) is always in range.
			if(valuesList.Length!=(int)_ID.MAX_RECORD) 
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length );
			}
			Tab_CardStarAward cls		= new Tab_CardStarAward();
			// Each star's four values sit in consecutive columns starting at 2 + 4*(star-1); for
			// star 3 that is type at 10, id at 11, count at 12 and drop at 13.
			cls.m_AwardCount[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDCOUNT1]);
			cls.m_AwardCount[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDCOUNT2]);
			cls.m_AwardCount[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDCOUNT3]);
			cls.m_AwardCount[3] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDCOUNT4]);
			cls.m_AwardCount[4] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDCOUNT5]);
			cls.m_AwardId[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDID1]);
			cls.m_AwardId[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDID2]);
			cls.m_AwardId[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDID3]);
			cls.m_AwardId[3] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDID4]);
			cls.m_AwardId[4] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDID5]);
			cls.m_AwardType[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDTYPE1]);
			cls.m_AwardType[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDTYPE2]);
			cls.m_AwardType[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDTYPE3]);
			cls.m_AwardType[3] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDTYPE4]);
			cls.m_AwardType[4] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDTYPE5]);
			cls.m_DropId[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID1]);
			cls.m_DropId[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID2]);
			cls.m_DropId[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID3]);
			cls.m_DropId[3] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID4]);
			cls.m_DropId[4] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID5]);
			cls.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]);
			return cls;
		}
	}
}
