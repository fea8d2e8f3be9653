/*
 * Reads CardThemeDayContributeAward rows into an id plus three pairs of item id and count.
 * LoadTable passes the table path and SerializableTable to TableManager.ReaderPList. When that
 * call reports failure, LoadTable throws a TableException, so it never returns false.
 * SerializableTable rejects rows whose length is not MAX_RECORD, then converts every column it
 * uses to int.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardThemeDayContributeAward
	{
		private const string TAB_FILE_DATA = "Table/CardThemeDayContributeAward.txt";
		/// <summary>
		/// 卡牌供奉奖励列表索引
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1 ,
			ID_ID = 0,	// ID
			/// <summary>
			/// Pairs fill columns 2 to 7. Pair i reads its item from column 2+2i and its count from
			/// column 3+2i, so pair 2 uses columns 6 and 7.
			/// </summary>
			ID_AWARDITEM1 = 2,	// 供奉道具
			ID_AWARDCOUNT1 = 3,	// 供奉数量
			ID_AWARDITEM2 = 4,	// 供奉道具
			ID_AWARDCOUNT2 = 5,	// 供奉数量
			ID_AWARDITEM3 = 6,	// 供奉道具
			ID_AWARDCOUNT3 = 7,	// 供奉数量
			/// <summary>
			/// Equals 8, the exact field count required, which includes the unread column 1.
			/// </summary>
			MAX_RECORD  ,
		}
		private int m_Id;
		public int Id{ get { return m_Id;} }
		/// <summary>
		/// Index i here and index i in m_AwardItem belong to the same pair.
		/// </summary>
		private int[] m_AwardCount =  new int[3];
		public int getAwardCountCount(){ return 3; }
		/// <summary>
		/// Returns -1 for indices outside 0..2, so an out-of-range call looks the same as a stored
		/// count of -1.
		/// </summary>
		public int GetAwardCountbyIndex(int idx)
		{
			if(idx >=0 && idx < 3)
			{
				return m_AwardCount[idx];
			}
			return -1;
		}
		private int[] m_AwardItem =  new int[3];
		public int getAwardItemCount(){ return 3; }
		public int GetAwardItembyIndex(int idx)
		{
			if(idx >=0 && idx < 3)
			{
				return m_AwardItem[idx];
			}
			return -1;
		}
		private static SerializableTable<Tab_CardThemeDayContributeAward> m_SerializableTable;
		/// <summary>
		/// 返回数据表格
		/// </summary>
		/// <returns>The instance file.</returns>
		public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable(Dictionary<int, List<Tab_CardThemeDayContributeAward>> _tab) 
		{
			if( TableManager.ReaderPList<Tab_CardThemeDayContributeAward>(GetInstanceFile(), SerializableTable, _tab)==false) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
			

		public static Tab_CardThemeDayContributeAward SerializableTable(string[] valuesList, int skey) 
		{
			if(valuesList.Length!=(int)_ID.MAX_RECORD) 
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length );
			}
			Tab_CardThemeDayContributeAward cls		= new Tab_CardThemeDayContributeAward();
			cls.m_AwardCount[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDCOUNT1]);
			cls.m_AwardCount[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDCOUNT2]);
			cls.m_AwardCount[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDCOUNT3]);
			cls.m_AwardItem[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDITEM1]);
			cls.m_AwardItem[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDITEM2]);
			cls.m_AwardItem[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDITEM3]);
			cls.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]);
			return cls;
		}
	}
}
